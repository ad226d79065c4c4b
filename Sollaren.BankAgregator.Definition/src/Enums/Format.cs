/*
 * Output formats with fixed values 0 to 9; the converter attribute makes System.Text.Json write
 * and read them as member names.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Enums
{

    /// <summary>
    /// Output format
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum Format
    {
        /// <summary>
        /// Holds 0, so an unset format reads as Pdf.
        /// </summary>
        Pdf = 0,
        Xml = 1,
        XmlData = 2,
        AboStandard = 3,
        AboInternal = 4,
        AboStandardExt = 5,
        AboInternalExt = 6,
        CsvComma = 7,
        CsvSemicolon = 8,
        Mt940 = 9,
    }
}
