/*
 * Declares an empty interface that constrains the type parameter of the distribution data
 * interface.
 */
namespace Toggling.Experiments
{
    public interface IExperimentVariantsData
    {
    }
}
