/*
 * Declares an empty marker interface that analytics event classes implement.
 */
namespace Analytics.Events
{
    public interface IEvent
    {
    }
}
