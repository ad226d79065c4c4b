/*
 * Wraps a DateTimeOffset under the JSON key date, used for booking and value dates.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Base;

public class Date
{
    [JsonPropertyName("date")]
    public DateTimeOffset DateDate { get; set; }
}
