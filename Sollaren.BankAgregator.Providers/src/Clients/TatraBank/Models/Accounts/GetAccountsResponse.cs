/*
 * Body of the accounts list response, with the array read from "accounts".
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Accounts;

public record GetAccountsResponse
{
    [JsonPropertyName("accounts")]
    public IEnumerable<Account> Accounts { get; set; }
}
