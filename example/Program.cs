/*
 * Console demo that builds two checkout-loaded events and prints their keys, prints a forced
 * experiment's name and variant, then reads InstantShowCheckout's removal attribute by reflection
 * and prints the tied experiment's full type name.
 */
using System;
using System.Reflection;
using Analytics.Events.Common;
using Analytics.Events.FVC.SplitTests;
using SplitTesting;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            var fastLoad = new InstantShowCheckout.CheckoutLoadedEvent("gems", "discount", 120);
            // Only the load time differs from fastLoad, so both keys print the same.
            var slowLoad = new InstantShowCheckout.CheckoutLoadedEvent("gems", "discount", 3400);
            Console.WriteLine($"Fast load key: {fastLoad.UniqueKey}");
            Console.WriteLine($"Slow load key: {slowLoad.UniqueKey}");

            var forced = new ForcedExperimentEvent("PricesByPayabilityRate", "HighPrices");
            Console.WriteLine($"Forced experiment: {forced.Parameters.ExperimentName} = {forced.Parameters.ExperimentVariant}");

            // Returns null when the type has no such attribute; the next line relies on it being
            // present.
            var tie = typeof(InstantShowCheckout).GetCustomAttribute<ShouldBeRemovedWithExperimentAttribute>();
            Console.WriteLine($"InstantShowCheckout is removed with: {tie.Experiment.FullName}");
        }
    }
}
