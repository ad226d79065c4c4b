/*
 * Direction used when rounding document amounts: mathematically, up or down.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base
{
    public enum DocumentRoundingMode
    {
        Mathematically = 0,
        Up = 1,
        Down = 2
    }
}
