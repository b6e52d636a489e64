/*
 * Starts rate determination and reports the outcome through events: a rate group string on
 * success, and no data on failure.
 */
namespace Toggling.Experiments.PricesByPayabilityRateExperiment
{
    public delegate void PayabilityRateEventHandler(string rateGroup);

    public delegate void PayabilityRateFailEventHandler();

    public interface IPayabilityRateProvider
    {
        event PayabilityRateEventHandler RateDetermined;

        event PayabilityRateFailEventHandler RateDeterminationFailed;

        /// <summary>
        /// Returns nothing, so the outcome arrives only through the events above.
        /// </summary>
        void DetermineRateAsync();
    }
}
