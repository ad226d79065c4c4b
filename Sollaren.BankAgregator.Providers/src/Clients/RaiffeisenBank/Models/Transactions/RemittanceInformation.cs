/*
 * Payment message texts plus creditor symbols; Unstructured becomes MessageForRecipient and
 * OriginatorMessage becomes UserIdentification.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class RemittanceInformation
    {
        public string Unstructured { get; set; }
        public string OriginatorMessage { get; set; }
        public CreditorReferenceInformation CreditorReferenceInformation { get; set; }
    }
}
