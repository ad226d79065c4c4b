/*
 * One booked transaction as the bank returns it, and the source of each domain transaction in the
 * mapper. EntryReference, BookingDate and CreditDebitIndication together form the domain id, so a
 * change to any of them changes the id. The mapper does not read Balances, Reversal, Settlement or
 * AdditionalInformation.
 */
using System;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class Transaction
    {
        public string CreditDebitIndication { get; set; }
        public bool Reversal { get; set; }
        public DateTimeOffset BookingDate { get; set; }
        public Balance[] Balances { get; set; }
        public Amount Amount { get; set; }
        public string EntryReference { get; set; }
        public string AdditionalInformation { get; set; }
        public AmountDetails AmountDetails { get; set; }
        public BankTransactionCode BankTransactionCode { get; set; }

        public EntryDetails EntryDetails { get; set; }
        public Settlement Settlement { get; set; }
        public string NotificationNumberReference { get; set; }
        public DateTime ValueDate { get; set; }
    }
}
