/*
 * Contract that yields a sequence of experiment info items, covariant in their type.
 */
using System.Collections.Generic;

namespace Toggling.Experiments
{
    public interface IExperimentsFactory<out TExperimentInfo>
    {
        IEnumerable<TExperimentInfo> GetExperiments();
    }
}
