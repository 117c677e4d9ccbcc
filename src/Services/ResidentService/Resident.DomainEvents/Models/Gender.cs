/*
 * Gender choice. Unknown is 0, so an unset value reads Unknown.
 */
namespace Resident.DomainEvents.Models
{
    public enum Gender
    {
        Unknown,
        Male,
        Female
    }
}
