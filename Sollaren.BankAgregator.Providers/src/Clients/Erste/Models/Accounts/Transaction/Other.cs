/*
 * Single free-form identification string, shared by account, agent, organisation and private
 * identifications.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class Other
{
    [JsonPropertyName("identification")]
    public string? Identification { get; set; }
}
