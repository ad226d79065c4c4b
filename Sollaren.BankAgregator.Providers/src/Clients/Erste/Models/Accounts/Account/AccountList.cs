/*
 * One page of accounts read from the "accounts" JSON array, with paging fields inherited from
 * PagedResults.
 */
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Base;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Account;

public class AccountList : PagedResults
{
    [JsonPropertyName("accounts")]
    public IEnumerable<Account> Accounts { get; set; }
}
