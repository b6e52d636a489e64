/*
 * Declares an empty generic interface over an experiment variants data type.
 */
namespace Toggling.Experiments
{
    public interface IExperimentDistributionData<T>
        where T : IExperimentVariantsData
    {
    }
}
