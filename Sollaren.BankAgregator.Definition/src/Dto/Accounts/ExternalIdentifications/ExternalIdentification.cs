using Sollaren.BankAgregator.Definition.Enums;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;

/// <summary>
/// One stored external identification as listed. Unlike the request, ValidTo is a DateTime without
/// offset and no property is marked required.
/// </summary>
public record ExternalIdentification
{
    /// <summary>
    /// Interní identifikátor Externí Identifikace
    /// </summary>
    [JsonPropertyName("id")]
    public Guid Id { get; set; }

    /// <summary>
    /// Typ externího identifikátoru
    /// </summary>
    [JsonPropertyName("typeExtIdent")]
    public ExternalIdentificationType TypeExtIdent { get; set; }

    /// <summary>
    /// Vlastní identifikace dle zákaznického systému BA
    /// </summary>
    [JsonPropertyName("extAccountId")]
    public string ExtAccountId { get; set; }

    /// <summary>
    /// Identifikace souhlasu
    /// </summary>
    [JsonPropertyName("consentId")]
    public string ConsentId { get; set; }

    /// <summary>
    /// Záznam je validní do časového okamžiku
    /// </summary>
    [JsonPropertyName("validTo")]
    public DateTime? ValidTo { get; set; }
}
