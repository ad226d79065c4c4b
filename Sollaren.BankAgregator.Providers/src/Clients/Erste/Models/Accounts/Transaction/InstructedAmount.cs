/*
 * Instructed amount of a transaction, holding a nested Amount that may be null.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class InstructedAmount
{
    [JsonPropertyName("amount")]
    public Amount? Amount { get; set; }
}
