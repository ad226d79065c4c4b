using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;

/// <summary>
/// List wrapper; the property is null if "extIdentifications" is absent from the JSON.
/// </summary>
public record GetExternalIdentificationsResult
{
    /// <summary>
    /// Externí identifikace účtu v seznamu 
    /// </summary>
    [JsonPropertyName("extIdentifications")]
    public IEnumerable<ExternalIdentification> ExternalIdentifications { get; set; }
}
