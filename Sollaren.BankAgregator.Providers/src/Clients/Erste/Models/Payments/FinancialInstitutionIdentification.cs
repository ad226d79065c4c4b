/*
 * Bank identification for payments: BIC, name and postal address, all optional; CreditorAgent
 * carries it in responses.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public class FinancialInstitutionIdentification
{
    [JsonPropertyName("bic")]
    public string? Bic { get; set; }
    
    [JsonPropertyName("name")]
    public string? Name { get; set; }
    
    [JsonPropertyName("postalAddress")]
    public PostalAddress? PostalAddress { get; set; }
}
