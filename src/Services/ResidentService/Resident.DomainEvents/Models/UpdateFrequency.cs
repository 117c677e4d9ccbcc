/*
 * Care update frequency. Unknown is 0, the default; Weekly is the only other choice.
 */
namespace Resident.DomainEvents.Models
{
    public enum UpdateFrequency
    {
        Unknown,
        Weekly
    }
}
