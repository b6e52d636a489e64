/*
 * Defines an attribute holding an experiment type, which the tests and demo read back by
 * reflection to tie code to that experiment.
 */
using System;

namespace SplitTesting
{
    public class ShouldBeRemovedWithExperimentAttribute : Attribute
    {
        public ShouldBeRemovedWithExperimentAttribute(Type experiment)
        {
            Experiment = experiment;
        }

        public Type Experiment { get; }
    }
}
