/*
 * Availability levels; members after Immediate take 1 and 2 in declaration order.
 */
namespace Sollaren.BankAgregator.Definition.Enums
{
    public enum Availability
    {
        Immediate = 0,
        Archived,
        Unavailable
    }
}
