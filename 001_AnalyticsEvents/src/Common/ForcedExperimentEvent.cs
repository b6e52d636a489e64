/*
 * Event that records a forced experiment assignment by packing its experiment name and variant
 * into RollExperimentEvent.SettedVariant.
 */
namespace Analytics.Events.Common
{
    public class ForcedExperimentEvent : IEvent
    {
        public ForcedExperimentEvent(string experimentName, string experimentVariant)
        {
            Parameters = new RollExperimentEvent.SettedVariant(experimentName, experimentVariant);
        }

        public RollExperimentEvent.SettedVariant Parameters { get; }
    }
}
