/*
 * Contact's relation to the resident. Unknown is 0, the default when unset.
 */
namespace Resident.DomainEvents.Models
{
    public enum Relationship
    {
        Unknown,
        Spouse,
        Sibling,
        Child
    }
}
