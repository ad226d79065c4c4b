/*
 * One account from the bank's account list: its id, identification details and currency, mapped
 * from JSON by name.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Account;

public class Account
{
    [JsonPropertyName("id")]
    public string Id { get; set; }

    [JsonPropertyName("identification")]
    public Identification Identification { get; set; }

    [JsonPropertyName("currency")]
    public string Currency { get; set; }
}
