/*
 * Error payload holding a list of Error entries plus three optional raw response strings from
 * individual banks.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto;

public record ErrorResponse()
{
    [JsonPropertyName("errors")]
    public Error[] Errors { get; set; }

    /// <summary>
    /// Each raw response string is omitted when null; the JSON names "CS_Response", "RB_Response"
    /// and "Tatra_Response" map to the properties below.
    /// </summary>
    [JsonPropertyName("CS_Response")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? ErsteResponse { get; set; }

    [JsonPropertyName("RB_Response")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? RbResponse { get; set; }

    [JsonPropertyName("Tatra_Response")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? TatraResponse { get; set; }
}
