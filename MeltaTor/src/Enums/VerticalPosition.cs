/*
 * Vertical alignment choices for the ISDOC logo; Top is the default value.
 */
namespace MeltaTor.Enums
{
    public enum VerticalPosition
    {
        Top,
        Center,
        Bottom
    }
}
