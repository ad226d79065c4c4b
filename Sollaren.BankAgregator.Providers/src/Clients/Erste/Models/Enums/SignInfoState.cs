using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Enums;

// The bank writes and reads these codes as strings.
[JsonConverter(typeof(JsonStringEnumConverter))]
public enum SignInfoState
{
    NONE,
    OPEN,
    DONE,
}
