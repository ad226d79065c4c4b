/*
 * Reference identifiers attached to a transaction: the account servicer's reference, the
 * end-to-end identification, the mandate identification and the cheque number. All are optional
 * strings and stay null when the JSON leaves them out.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class References
{
    [JsonPropertyName("accountServicerReference")]
    public string? AccountServicerReference { get; set; }
    
    [JsonPropertyName("endToEndIdentification")]
    public string? EndToEndIdentification { get; set; }
    
    [JsonPropertyName("mandateIdentification")]
    public string? MandateIdentification { get; set; }
    
    [JsonPropertyName("chequeNumber")]
    public string? ChequeNumber { get; set; }
}
