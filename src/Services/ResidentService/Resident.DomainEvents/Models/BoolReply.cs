/*
 * Yes/no answer. No is 0, so an unset value reads No.
 */
namespace Resident.DomainEvents.Models
{
    public enum BoolReply
    {
        No,
        Yes
    }
}
