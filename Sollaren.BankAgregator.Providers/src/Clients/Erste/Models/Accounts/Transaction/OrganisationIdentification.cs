/*
 * Organisation identification with a BIC-or-BEI code and an Other identification; both stay null
 * when omitted.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class OrganisationIdentification
{
    [JsonPropertyName("bicOrBei")]
    public string? BicOrBei { get; set; }
    
    [JsonPropertyName("other")]
    public Other? Other { get; set; }
}
