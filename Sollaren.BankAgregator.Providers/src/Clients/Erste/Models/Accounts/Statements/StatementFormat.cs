/*
 * Statement format read from JSON, carrying only its "availability" value from the shared enums.
 */
using Sollaren.BankAgregator.Definition.Enums;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Statements;

public class StatementFormat
{
    [JsonPropertyName("availability")]
    public Availability Availability { get; set; }
}
