/*
 * Bank acting as agent for a party, wrapping its financial institution identification, which may
 * be null.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class TorAgent
{
    [JsonPropertyName("financialInstitutionIdentification")]
    public FinancialInstitutionIdentification? FinancialInstitutionIdentification { get; set; }
}
