/*
 * Authorization as listed by the API: Id, kind and expiry only, without the certificate content,
 * password or refresh token.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts;

public record Authorization
{
    [JsonPropertyName("id")]
    public Guid Id { get; set; }

    [JsonPropertyName("typeAuth")]
    public Enums.TypeAuth TypeAuth { get; set; }

    [JsonPropertyName("validTo")]
    public DateTime ValidTo { get; set; }
}
