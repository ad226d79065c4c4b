/*
 * Identification of a private person, carried only as an Other identification string.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class PrivateIdentification
{
    [JsonPropertyName("other")]
    public Other? Other { get; set; }
}
