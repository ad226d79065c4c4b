/*
 * Payee's bank in a payment response, given by an optional financial institution identification.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public class CreditorAgent
{
    [JsonPropertyName("financialInstitutionIdentification")]
    public FinancialInstitutionIdentification? FinancialInstitutionIdentification { get; set; }
}
