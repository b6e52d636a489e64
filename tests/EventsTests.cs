/*
 * xUnit tests that pin down the behaviour of the analytics events and experiment contracts. They
 * check that checkout-loaded keys come from the type name, pack and offer but not the load time,
 * and that the forced-experiment, window and feedback events keep their constructor values. They
 * also check that InstantShowCheckout is tied by attribute to an IExperiment type, and that the
 * generic experiment interfaces accept string implementations where object ones are expected.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Analytics.Events;
using Analytics.Events.Common;
using Analytics.Events.FVC;
using Analytics.Events.FVC.SplitTests;
using SplitTesting;
using SplitTesting.Tests;
using Toggling.Experiments;
using Xunit;

namespace Tests
{
    public class EventsTests
    {
        [Fact]
        public void CheckoutLoadsOfOnePackAndOfferShareAKey()
        {
            var first = new InstantShowCheckout.CheckoutLoadedEvent("pack", "offer", 100);
            // Same pack and offer as first, with only the load time changed, so the key must
            // match.
            var second = new InstantShowCheckout.CheckoutLoadedEvent("pack", "offer", 2500);
            // Changing only the offer must change the key.
            var otherOffer = new InstantShowCheckout.CheckoutLoadedEvent("pack", "other", 100);

            Assert.Equal(first.UniqueKey, second.UniqueKey);
            // The key is the nested type's full name followed by pack and offer joined by hyphens,
            // for example "…InstantShowCheckout+CheckoutLoadedEvent-pack-offer".
            Assert.Equal(typeof(InstantShowCheckout.CheckoutLoadedEvent).FullName + "-pack-offer", first.UniqueKey);
            Assert.NotEqual(first.UniqueKey, otherOffer.UniqueKey);
            // Failed checkout loads carry no unique key at all.
            Assert.False(new InstantShowCheckout.CheckoutFailEvent("pack", "offer", "PS", 100, "timeout") is IUniqueKeyEvent);
        }

        [Fact]
        public void ForcedExperimentCarriesNameAndVariant()
        {
            var parameters = new ForcedExperimentEvent("prices", "B").Parameters;

            Assert.Equal("prices", parameters.ExperimentName);
            Assert.Equal("B", parameters.ExperimentVariant);
        }

        [Fact]
        public void InstantShowCheckoutIsTiedToItsSplitTest()
        {
            var attribute = typeof(InstantShowCheckout).GetCustomAttribute<ShouldBeRemovedWithExperimentAttribute>();

            Assert.Equal(typeof(InstantShowCheckoutSplitTest), attribute.Experiment);
            // Confirms that the attribute names an experiment type, not just any Type.
            Assert.True(typeof(IExperiment).IsAssignableFrom(attribute.Experiment));
        }

        [Fact]
        public void WindowAndFeedbackEventsKeepWhatTheyWereGiven()
        {
            var popup = new ShowLowResolutionPopupEvent("800x600");
            var lostFocus = new WindowLostFocusEvent("Shop");
            // A negative rate is kept as given, as the assertion on feedback.Rate below shows.
            var feedback = new FeedbackSentEvent(-7);
            object[] events = { popup, lostFocus, new FeedbackBannerClosedEvent(), new FeedbackBannerShownEvent(), feedback };

            // Every listed event, including the parameterless banner ones, must implement the
            // marker interface.
            Assert.All(events, e => Assert.IsAssignableFrom<IEvent>(e));
            Assert.Equal("800x600", popup.Format);
            Assert.Equal("Shop", lostFocus.WindowName);
            Assert.Equal(-7, feedback.Rate);
        }

        [Fact]
        public void ExperimentContractsAreCovariant()
        {
            // This assignment compiles only if IExperiment's type parameter is covariant, since
            // string converts to object.
            IExperiment<object> experiment = new StringExperiment("A");
            IExperimentsFactory<object> factory = new StringFactory();

            Assert.Equal("A", experiment.Variant);
            // Equal compares the two sequences element by element and in order.
            Assert.Equal(new object[] { "x", "y" }, factory.GetExperiments().ToArray());
        }

        private class StringExperiment : IExperiment<string>
        {
            public StringExperiment(string variant)
            {
                Variant = variant;
            }

            public string Variant { get; }
        }

        private class StringFactory : IExperimentsFactory<string>
        {
            public IEnumerable<string> GetExperiments()
            {
                return new[] { "x", "y" };
            }
        }
    }
}
