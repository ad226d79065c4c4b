/*
 * Account of a related party, identified through CreditorAccountIdentification for debtor and
 * creditor alike.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class TorAccount
{
    [JsonPropertyName("identification")]
    public CreditorAccountIdentification? Identification { get; set; }
}
