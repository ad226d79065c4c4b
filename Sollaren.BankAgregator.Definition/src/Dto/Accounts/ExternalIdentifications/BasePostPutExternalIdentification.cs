using Sollaren.BankAgregator.Definition.Enums;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;

/// <summary>
/// Shared body of the create and update requests. "typeExtIdent" must be present in the JSON or
/// System.Text.Json rejects the payload; the other properties may be omitted and then stay null.
/// </summary>
public abstract record BasePostPutExternalIdentification
{
    /// <summary>
    /// Typ externího identifikátoru
    /// </summary>
    [JsonRequired, JsonPropertyName("typeExtIdent")]
    public ExternalIdentificationType Type { get; set; }

    /// <summary>
    /// Vlastní identifikaci dle zákaznického systému BA - nepovinná - v případě typu identifikátoru 2 je povinná 
    /// </summary>
    [JsonPropertyName("extAccountId")]
    public string ExternalAccountId { get; set; }

    /// <summary>
    /// Identifikace souhlasu - volitelné - pokud integrace pracuje v režimu souhlasů
    /// </summary>
    [JsonPropertyName("consentId")]
    public string ConsentId { get; set; }

    /// <summary>
    /// Záznam je validní do časového okamžiku – nepovinné
    /// </summary>
    [JsonPropertyName("validTo")]
    public DateTimeOffset? ValidTo { get; set; }
}
