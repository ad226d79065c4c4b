using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Enums
{

    /// <summary>
    /// formát výpisu
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum StatementFormat
    {

        /// <summary>
        /// SEPA XML
        /// </summary>
        XmlSepa = 1,

        /// <summary>
        /// ABO/TXT
        /// </summary>
        ABO = 2
    }
}
