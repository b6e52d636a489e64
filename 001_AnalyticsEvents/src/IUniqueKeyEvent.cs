/*
 * Declares a contract for events that expose an identifying string key.
 */
namespace Analytics.Events
{
    public interface IUniqueKeyEvent
    {
        string UniqueKey { get; }
    }
}
