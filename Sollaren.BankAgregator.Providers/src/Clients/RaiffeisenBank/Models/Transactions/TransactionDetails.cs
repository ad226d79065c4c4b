/*
 * The detailed payload of an entry: remittance texts, references, related parties, card number,
 * account holder, payment settings and recipient. The mapper reaches it through EntryDetails and
 * reads only remittance, references, related parties and PaymentCardNumber.
 */
using System.Net.NetworkInformation;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class TransactionDetails
    {
        public RemittanceInformation RemittanceInformation { get; set; }
        public References References { get; set; }
        public RelatedParties RelatedParties { get; set; }
        public string PaymentCardNumber { get; set; }
        public AccountHolder AccountHolder { get; set; }
        public PaymentSettings PaymentSettings { get; set; }
        public PaymentRecipient PaymentRecipient { get; set; }
    }
}
