/*
 * Horizontal alignment choices for the ISDOC logo; Left is the default value.
 */
namespace MeltaTor.Enums
{
    public enum HorizontalPosition
    {
        Left,
        Center,
        Right
    }
}
