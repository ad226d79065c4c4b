/*
 * Request for the latest statements; when the JSON omits format, the initializer leaves it at
 * XmlSepa.
 */
using Sollaren.BankAgregator.Definition.Enums;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.Statements;

public record GetAccountLastStatements
{
    [JsonPropertyName("format")]
    public StatementFormat Format { get; set; } = StatementFormat.XmlSepa;
}
