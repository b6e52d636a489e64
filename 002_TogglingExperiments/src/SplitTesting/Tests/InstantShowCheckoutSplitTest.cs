/*
 * Declares an empty experiment class that the checkout event group's attribute points to.
 */
using Toggling.Experiments;

namespace SplitTesting.Tests
{
    public class InstantShowCheckoutSplitTest : IExperiment
    {
    }
}
