/*
 * Declares an empty marker interface for event types; it requires no members.
 */
namespace Common.Aggregate
{
    public interface IEvent
    {
    }
}
