/*
 * Holds just the IBAN of a transaction's debtor or creditor account.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Transactions;

public record AccountReference
{
    [JsonPropertyName("iban")]
    public string Iban { get; set; }
}
