/*
 * Defines an analytics event whose nested class pairs an experiment name with its variant. Both
 * values are fixed at construction and are read-only afterwards.
 */
namespace Analytics.Events.Common
{
    public class RollExperimentEvent : IEvent
    {
        public class SettedVariant
        {
            public SettedVariant(string experimentName, string experimentVariant)
            {
                ExperimentName = experimentName;
                ExperimentVariant = experimentVariant;
            }

            public string ExperimentName { get; }

            public string ExperimentVariant { get; }
        }
    }
}
