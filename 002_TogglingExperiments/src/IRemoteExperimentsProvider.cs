/*
 * Returns distribution data for any number of named experiments, parameterised by the variants
 * data type.
 */
using System.Collections.Generic;

namespace Toggling.Experiments
{
    public interface IRemoteExperimentsProvider<T>
        where T : IExperimentVariantsData
    {
        IList<IExperimentDistributionData<T>> GetDistributions(params string[] experimentNames);
    }
}
