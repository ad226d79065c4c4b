using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Consents;

/// <summary>
/// Model for the GET /v3.2/consents/{consentId}/status response
/// </summary>
public record GetConsentsResponse
{
    /// <summary>
    /// Consent status
    /// Can be one of:
    /// received, rejected, valid, revokedByPsu, expired, terminatedByTpp,
    /// partiallyAuthorised, partOfValidationPeriod, confirmedForSingleAccess,
    /// confirmedForAccountPeriodLimitedAccess
    /// </summary>
    [JsonPropertyName("consentStatus")]
    public ConsentStatus ConsentStatus { get; set; }
}
