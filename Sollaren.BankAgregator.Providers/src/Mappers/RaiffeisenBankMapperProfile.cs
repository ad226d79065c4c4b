/*
 * Configures AutoMapper to turn the bank's transactions into the aggregator's domain models. A
 * sequence of transactions maps to AccountTransactions, and both its Info and its Transactions are
 * fed from that same sequence. Each transaction is flattened by reading deep paths through
 * EntryDetails, TransactionDetails and RelatedParties. Static helpers build a fixed-width id, join
 * an account prefix to its number and turn the credit or debit indication into a transaction type;
 * the profile keeps no state between mappings.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions;
using AutoMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using Transaction = Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions.Transaction;
using AccountTransactions = Sollaren.BankAgregator.Definition.DomainModels.AccountTransactions;

namespace Sollaren.BankAgregator.Providers.Mappers
{
    /// <summary>
    /// An AutoMapper profile whose maps take effect once it is added to a mapper configuration; it
    /// holds only constants and static helpers.
    /// </summary>
    public class RaiffeisenBankMapperProfile : Profile
    {
        /// <summary>
        /// Serves both as the cut length and as the pad length, so the reference part of an id is
        /// always exactly 41 characters: a 45-character reference loses its first 4 characters, and
        /// a 3-character one gains 38 leading zeros.
        /// </summary>
        private const int EntryReferenceMaxLength = 41;
        /// <summary>
        /// Fills short references from the left, so the reference text always ends right before the
        /// date.
        /// </summary>
        private const char PaddingEmptyChar = '0';

        /// <summary>
        /// The last character of an id for any indication other than an exact CRDT, including null
        /// or lowercase crdt.
        /// </summary>
        private const char AmountValueDebetChar = 'D';
        /// <summary>
        /// The last character of an id only when the indication equals CRDT exactly.
        /// </summary>
        private const char AmountValueCreditChar = 'C';

        /// <summary>
        /// The bank's credit indication; any other value is a debit.
        /// </summary>
        private const string CRDT = "CRDT";

        /// <summary>
        /// Registers three maps: a transaction sequence to AccountTransactions, the same sequence
        /// to AccountInfo, and a single transaction to a domain transaction. In the
        /// single-transaction map, TypeDescription keeps the raw indication string and DueDate
        /// keeps only the date part of ValueDate. PostCode, CountryName, PaymentOrderUser and
        /// PaymentOrderId are ignored and keep their destination defaults.
        /// </summary>
        public RaiffeisenBankMapperProfile()
        {
            // Both members receive the whole sequence, and AutoMapper then applies whichever map
            // matches each member's destination type.
            CreateMap<IEnumerable<Transaction>, AccountTransactions>()
                .ForMember(@_ => @_.Info, mc => mc.MapFrom(@_ => @_))
                .ForMember(@_ => @_.Transactions, mc => mc.MapFrom(@_ => @_));

            // Every member listed here is either ignored or marked MapAtRuntime, and none has a
            // source expression, so nothing is read from the transactions; dates, currency and
            // account identifiers are not derived here.
            CreateMap<IEnumerable<Transaction>, AccountInfo>()
                .ForMember(@_ => @_.Id, mc => mc.Ignore())
                .ForMember(@_ => @_.AccountName, mc => mc.Ignore())
                .ForMember(@_ => @_.AccountId, mc => mc.MapAtRuntime())
                .ForMember(@_ => @_.BankId, mc => mc.MapAtRuntime())
                .ForMember(@_ => @_.Iban, mc => mc.MapAtRuntime())
                .ForMember(@_ => @_.Bic, mc => mc.MapAtRuntime())
                .ForMember(@_ => @_.BankName, mc => mc.Ignore())
                .ForMember(@_ => @_.Currency, mc => mc.MapAtRuntime())
                .ForMember(@_ => @_.OpeningBalance, mc => mc.Ignore())
                .ForMember(@_ => @_.ClosingBalance, mc => mc.Ignore())
                .ForMember(@_ => @_.DebetTotal, mc => mc.Ignore())
                .ForMember(@_ => @_.CreditTotal, mc => mc.Ignore())
                .ForMember(@_ => @_.DateStart, mc => mc.MapAtRuntime())
                .ForMember(@_ => @_.DateEnd, mc => mc.MapAtRuntime())
                .ForMember(@_ => @_.YearList, mc => mc.Ignore())
                .ForMember(@_ => @_.IdList, mc => mc.Ignore());

            // Deep member paths such as CounterParty.PostalAddress.Street are expression mappings,
            // so AutoMapper gives a default value when a link in the path is null. Amount is
            // stored without its sign; Type and the id suffix follow CreditDebitIndication.
            CreateMap<Transaction, Sollaren.BankAgregator.Definition.DomainModels.Transaction>()
                .ForMember(@_ => @_.Id, mc => mc.MapFrom(api => MapTransactionId(api)))
                .ForMember(@_ => @_.Date, mc => mc.MapFrom(api => api.BookingDate))
                .ForMember(@_ => @_.Amount, mc => mc.MapFrom(@_ => Math.Abs(@_.Amount.Value)))
                .ForMember(@_ => @_.Currency, mc => mc.MapFrom(@_ => @_.Amount.Currency))
                .ForMember(@_ => @_.AccountName, mc => mc.MapFrom(@_ => @_.EntryDetails.TransactionDetails.RelatedParties.CounterParty.Name))
                .ForMember(@_ => @_.Street, mc => mc.MapFrom(@_ => @_.EntryDetails.TransactionDetails.RelatedParties.CounterParty.PostalAddress.Street))
                .ForMember(@_ => @_.City, mc => mc.MapFrom(@_ => @_.EntryDetails.TransactionDetails.RelatedParties.CounterParty.PostalAddress.City))
                .ForMember(@_ => @_.PostCode, mc => mc.Ignore())
                .ForMember(@_ => @_.CountryCode, mc => mc.MapFrom(@_ => @_.EntryDetails.TransactionDetails.RelatedParties.CounterParty.PostalAddress.Country))
                .ForMember(@_ => @_.CountryName, mc => mc.Ignore())
                .ForMember(@_ => @_.AccountId, mc => mc.MapFrom(@_ => MapAccountNumber(
                    @_.EntryDetails.TransactionDetails.RelatedParties.CounterParty.Account.AccountNumberPrefix, 
                    @_.EntryDetails.TransactionDetails.RelatedParties.CounterParty.Account.AccountNumber)))
                .ForMember(@_ => @_.BankId, mc => mc.MapFrom(@_ => @_.EntryDetails.TransactionDetails.RelatedParties.CounterParty.OrganisationIdentification.BankCode))
                .ForMember(@_ => @_.Iban, mc => mc.MapFrom(@_ => @_.EntryDetails.TransactionDetails.RelatedParties.CounterParty.Account.Iban))
                .ForMember(@_ => @_.Bic, mc => mc.MapFrom(@_ => @_.EntryDetails.TransactionDetails.RelatedParties.CounterParty.OrganisationIdentification.BicOrBei))
                .ForMember(@_ => @_.BankName, mc => mc.MapFrom(@_ => @_.EntryDetails.TransactionDetails.RelatedParties.IntermediaryInstitution.Name))
                .ForMember(@_ => @_.ConstantSymbol, mc => mc.MapFrom(@_ => @_.EntryDetails.TransactionDetails.RemittanceInformation.CreditorReferenceInformation.Constant))
                .ForMember(@_ => @_.VariableSymbol, mc => mc.MapFrom(@_ => @_.EntryDetails.TransactionDetails.RemittanceInformation.CreditorReferenceInformation.Variable))
                .ForMember(@_ => @_.SpecificSymbol, mc => mc.MapFrom(@_ => @_.EntryDetails.TransactionDetails.RemittanceInformation.CreditorReferenceInformation.Specific))
                .ForMember(@_ => @_.Type, mc => mc.MapFrom(@_ => MapType(@_.CreditDebitIndication)))
                .ForMember(@_ => @_.TypeDescription, mc => mc.MapFrom(@_ => @_.CreditDebitIndication))
                .ForMember(@_ => @_.MessageForRecipient, mc => mc.MapFrom(@_ => @_.EntryDetails.TransactionDetails.RemittanceInformation.Unstructured))
                .ForMember(@_ => @_.UserIdentification, mc => mc.MapFrom(@_ => @_.EntryDetails.TransactionDetails.RemittanceInformation.OriginatorMessage))
                .ForMember(@_ => @_.AdvancedInformation, mc => mc.MapFrom(@_ => @_.EntryDetails.TransactionDetails.PaymentCardNumber))
                .ForMember(@_ => @_.Reference, mc => mc.MapFrom(@_ => @_.EntryDetails.TransactionDetails.References.EndToEndIdentification))
                .ForMember(@_ => @_.PaymentOrderUser, mc => mc.Ignore())
                .ForMember(@_ => @_.PaymentOrderId, mc => mc.Ignore())
                .ForMember(@_ => @_.BankTransactionCode, mc => mc.MapFrom(@_ => @_.BankTransactionCode.Code))
                .ForMember(@_ => @_.DueDate, mc => mc.MapFrom(@_ => @_.ValueDate.Date));
        }

        /// <summary>
        /// Builds a fixed 50-character id: 41 reference characters, an 8-digit yyyyMMdd booking
        /// date, and a D or C flag. Example: reference "X7" becomes 39 zeros followed by "X7", then
        /// the date, then "C" for a credit. The flag keeps a debit and a credit with the same
        /// reference and date apart.
        /// </summary>
        private static string MapTransactionId(Transaction transaction)
        {

            // TakeLast keeps the tail, so a long reference loses its first characters, never its
            // last ones. A null EntryReference makes TakeLast throw ArgumentNullException, and the
            // mapping of that transaction then fails.
            var entryReference = new string(transaction.EntryReference.TakeLast(EntryReferenceMaxLength).ToArray()).PadLeft(EntryReferenceMaxLength, PaddingEmptyChar);
            // yyyy pads the year to four digits, so this part is always eight characters and the
            // id stays 50 long. The date comes from the value's own clock time at its offset and
            // is not converted to UTC.
            var bookingDate = transaction.BookingDate.ToString("yyyyMMdd");
            // The == test is ordinal and case-sensitive, so only an exact CRDT gives C, while
            // null, empty or lowercase values give D.
            var amountDebetCrdt = transaction.CreditDebitIndication == CRDT ? AmountValueCreditChar : AmountValueDebetChar;

            return $"{entryReference}{bookingDate}{amountDebetCrdt}";
        }

        /// <summary>
        /// Joins a prefix and a number with a hyphen, so prefix 12 and number 345 give 12-345. A
        /// null, empty or whitespace prefix returns the number unchanged, even when that number is
        /// null.
        /// </summary>
        private static string MapAccountNumber(string prefix, string accountNumber)
        {
            if (string.IsNullOrWhiteSpace(prefix))
            {
                return accountNumber;
            }
            // A null accountNumber still yields a string here, the prefix followed by a hyphen,
            // because concatenation treats null as empty.
            return prefix + "-" + accountNumber;
        }


        /// <summary>
        /// Uses the same exact CRDT test as the id flag, so Income always pairs with the C suffix;
        /// any other value, null included, gives Expense.
        /// </summary>
        private static TransactionType MapType(string creditDebitIndication)
        {
            return creditDebitIndication == CRDT ? TransactionType.Income : TransactionType.Expense;
        }
    }
}
