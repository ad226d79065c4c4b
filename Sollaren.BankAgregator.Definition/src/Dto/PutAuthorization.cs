/*
 * Request body naming a registration bank and the account ids the request applies to.
 */
using Sollaren.BankAgregator.Definition.Enums;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto;

public class PutAuthorization()
{
    /// <summary>
    /// JsonRequired makes deserialization throw a JsonException when this property is absent,
    /// instead of silently keeping the enum default.
    /// </summary>
    [JsonRequired]
    [JsonPropertyName("registrationBank")]
    public Banks RegistrationBank { get; set; }

    [JsonRequired]
    [JsonPropertyName("accountIds")]
    public Guid[] AccountIds { get; set; }
}
