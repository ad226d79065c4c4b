/*
 * Identification of a party, holding an organisation identification and a private identification,
 * both optional; Creditor and Debtor both use this type.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class DebtorIdentification
{
    [JsonPropertyName("organisationIdentification")]
    public OrganisationIdentification? OrganisationIdentification { get; set; }
    
    [JsonPropertyName("privateIdentification")]
    public PrivateIdentification? PrivateIdentification { get; set; }
}
