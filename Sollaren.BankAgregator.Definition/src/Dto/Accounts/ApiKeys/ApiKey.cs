/*
 * API key as listed to clients: the stored fields without AccountId, with ValidTo as DateTime
 * while the request types use DateTimeOffset.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;

public record ApiKey
{
    [JsonPropertyName("id")]
    public Guid Id { get; set; }

    [JsonPropertyName("clientId")]
    public string? ClientId { get; set; }

    [JsonPropertyName("clientSecret")]
    public string? ClientSecret { get; set; }

    [JsonPropertyName("validTo")]
    public DateTime? ValidTo { get; set; }
}
