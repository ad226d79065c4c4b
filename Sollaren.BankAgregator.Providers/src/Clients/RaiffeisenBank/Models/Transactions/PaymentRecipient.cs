/*
 * Describes the recipient of a payment: its identifications as plain strings, a basic contact, an
 * account reference, the recipient's bank and several reference strings. TransactionDetails
 * carries it, but the mapper reads none of its fields, so nothing set here reaches the domain
 * transaction.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class PaymentRecipient
    {
        public string Name { get; set; }
        public string PrivateIdentification { get; set; }
        public string OrganisationIdentification { get; set; }
        public string SpecifiedIdentification { get; set; }
        public BasicContact BasicContact { get; set; }
        public AccountReference Account { get; set; }
        public Bank CompanyBank { get; set; }
        public string InternalReference { get; set; }
        public string SpecificCharacter { get; set; }
        public string PaymentReferenceInfo { get; set; }
        public string ReceiverPaymentReference { get; set; }
    }
}
