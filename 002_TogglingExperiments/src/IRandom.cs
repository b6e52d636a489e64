/*
 * Abstracts integer random generation between a min and a max bound.
 */
namespace Toggling.Experiments
{
    public interface IRandom
    {
        int Next(int min, int max);
    }
}
