/*
 * Reports an authorization's state as JSON, together with optional error details and the accounts
 * involved; as a record it compares by value.
 */
using Sollaren.BankAgregator.Definition.Enums;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto;

public record AuthorizationState()
{
    [JsonPropertyName("state")]
    public AuthState State { get; set; }

    /// <summary>
    /// Both error fields are left out of the output when null, so a success payload carries only
    /// state and accounts.
    /// </summary>
    [JsonPropertyName("errorCode")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? ErrorCode { get; set; }

    [JsonPropertyName("errorDescription")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? ErrorDescription { get; set; }

    /// <summary>
    /// Not ignored when null, so a missing accounts array is written as "accounts": null.
    /// </summary>
    [JsonPropertyName("accounts")]
    public AuthorizationStateAccount[]? Accounts { get; set; }
}
