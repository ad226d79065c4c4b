/*
 * String helpers for fixed-length fields, blank checks and numeric ids.
 */
namespace Sollaren.BankAgregator.Providers.Extensions;

public static class StringExtensions
{
    /// <summary>
    /// Example: "ABCDEF".Cut(3) gives "ABC"; a null or whitespace input gives defaultValue.
    /// </summary>
    public static string? Cut(this string str, int length, string? defaultValue = null)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            return defaultValue;
        }

        return str?.Length <= length ? str : str?.Substring(0, length);
    }

    /// <summary>
    /// Keeps the rightmost characters when too long and pads on the left when too short. Example:
    /// take 4 and '0' turn "123456" into "3456" and "12" into "0012".
    /// </summary>
    public static string? CutOrPad(this string str, int take, char charToFill, string? defaultValue = null)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            return defaultValue;
        }

        if (str.Length == take)
        {
            return str;
        }

        if (str.Length > take)
        {
            return new string(str?.ToCharArray().TakeLast(take).ToArray());
        }

        return str.PadLeft(take, charToFill);
    }

    public static bool AnyIsNotNullOrWhiteSpace(params string[] strs)
    {
        // An empty argument list gives false.
        return strs.Any(s => !string.IsNullOrWhiteSpace(s));
    }

    /// <summary>
    /// Returns only decimal digits, and a leading zero is possible; length 0 gives an empty string.
    /// </summary>
    public static string GenerateId(int length)
    {
        const string charSet = "0123456789";

        var random = new Random();
        var builder = new System.Text.StringBuilder(length);

        for (int i = 0; i < length; i++)
        {
            builder.Append(charSet[random.Next(charSet.Length)]);
        }

        return builder.ToString();
    }
}
