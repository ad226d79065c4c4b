/*
 * JSON model for one transaction's detail block, mapping each camelCase property onto a typed
 * member through System.Text.Json attributes. References, amounts, charges, parties, agents and
 * structured remittance come as nested objects, while the additional remittance and transaction
 * information arrive as plain strings. Properties absent from the JSON stay null.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class TransactionDetails
{
    [JsonPropertyName("references")]
    public References References { get; set; }

    [JsonPropertyName("amountDetails")]
    public AmountDetails AmountDetails { get; set; }

    [JsonPropertyName("charges")]
    public Charges Charges { get; set; }

    [JsonPropertyName("relatedParties")]
    public RelatedParties RelatedParties { get; set; }

    [JsonPropertyName("relatedAgents")]
    public RelatedAgents RelatedAgents { get; set; }

    [JsonPropertyName("remittanceInformation")]
    public RemittanceInformation RemittanceInformation { get; set; }

    [JsonPropertyName("additionalRemittanceInformation")]
    public string AdditionalRemittanceInformation { get; set; }

    [JsonPropertyName("additionalTransactionInformation")]
    public string AdditionalTransactionInformation { get; set; }
}
