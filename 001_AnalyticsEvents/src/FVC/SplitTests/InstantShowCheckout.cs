/*
 * Event types for one split test: a checkout load with its pack type, offer type and load time,
 * and a checkout failure that adds a payment-system string, a duration and a type string. All
 * values are set once in the constructors. The attribute links the container class to
 * InstantShowCheckoutSplitTest.
 */
using SplitTesting;
using SplitTesting.Tests;
using System;

namespace Analytics.Events.FVC.SplitTests
{
	[ShouldBeRemovedWithExperiment(typeof(InstantShowCheckoutSplitTest))]

	public class InstantShowCheckout
	{
		public class CheckoutLoadedEvent : IEvent, IUniqueKeyEvent
		{
			public CheckoutLoadedEvent(string packType, string offerType, long durationInMilliseconds)
			{
				PackType = packType;
				OfferType = offerType;
				DurationInMilliseconds = durationInMilliseconds;
			}

			public string PackType { get; }

			public string OfferType { get; }

			public long DurationInMilliseconds { get; }

            public string UniqueKey
			{
				// The key joins the full type name, PackType and OfferType, so
				// DurationInMilliseconds does not change it; for pack "a" and offer "b" it is
				// "Analytics.Events.FVC.SplitTests.InstantShowCheckout+CheckoutLoadedEvent-a-b",
				// with '+' marking the nested type.
				get { return $"{GetType().FullName}-{PackType}-{OfferType}"; }
			}
		}

		public class CheckoutFailEvent : IEvent
		{
			public CheckoutFailEvent(string packType, string offerType, string paymentSystemTwoLetters, long duration, string type)
			{
				PackType = packType;
				OfferType = offerType;
				PaymentSystemTwoLetters = paymentSystemTwoLetters;
				Duration = duration;
                Type = type;
			}

			public string PackType { get; }

			public string OfferType { get; }

			public string PaymentSystemTwoLetters { get; }

            public long Duration { get; }

            public string Type { get; }
        }
	}
}
