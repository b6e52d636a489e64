/*
 * Marker interface for experiments, plus a covariant generic form exposing the variant.
 */
namespace Toggling.Experiments
{
    public interface IExperiment
    {
    }

    public interface IExperiment<out TVariant> : IExperiment
    {
        TVariant Variant { get; }
    }
}
