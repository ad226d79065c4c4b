/*
 * Wraps the proprietary bank transaction code, which stays null when the JSON omits it.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class BankTransactionCode
{
    [JsonPropertyName("proprietary")]
    public Proprietary? Proprietary { get; set; }
}
