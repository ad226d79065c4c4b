/*
 * Pairs an ErrorCode with an optional description, forming one entry of an error response.
 */
using Sollaren.BankAgregator.Definition.Enums;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto;

public record Error()
{
    [JsonPropertyName("errorCode")]
    public ErrorCode ErrorCode { get; set; }

    [JsonPropertyName("errorDescription")]
    public string? ErrorDescription { get; set; }
}
