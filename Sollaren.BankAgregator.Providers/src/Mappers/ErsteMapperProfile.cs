/*
 * Configures AutoMapper conversions in both directions between the Erste client models and the
 * aggregator's domain models. Accounts, transaction lists and statement lists coming in become
 * domain accounts, AccountTransactions and AccountStatements. Each Erste transaction is flattened
 * into a domain transaction, and its credit/debit indicator decides which side's party, account
 * and agent count as the counterparty. Outgoing payment orders are expanded item by item into
 * SinglePayment requests, and static helpers build the identification, creditor address and
 * remittance data within fixed length limits. Payment results and Erste error exceptions map back
 * to PaymentOrderItemResult. The symbol prefixes and the '/' separator written for payments are
 * the same ones parsed when reading transactions.
 */
using AutoMapper;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Providers.Clients.Erste.Exceptions;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Enums;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;
using System.Text.RegularExpressions;
using Account = Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Account.Account;
using Statement = Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Statements.Statement;
using Transaction = Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction.Transaction;

namespace Sollaren.BankAgregator.Providers.Mappers
{
    /// <summary>
    /// AutoMapper profile holding every Erste-specific mapping. All of its helpers are static and
    /// stateless except for the shared random generator, so the maps can run in any order.
    /// </summary>
    public class ErsteMapperProfile : Profile
    {
        private const int EntryReferenceMaxLength = 41;

        /// <summary>
        /// Left-padding character used when building fixed-width parts of a generated instruction
        /// identification.
        /// </summary>
        private const char PaddingEmptyChar = '0';
        private const char AmountValueDebetChar = 'D';
        private const char AmountValueCreditChar = 'C';
        /// <summary>
        /// Splits a counterparty's "other" identification into account number and bank code, as in
        /// "123456789/0800".
        /// </summary>
        private const char AccountIdSeparatorChar = '/';
        /// <summary>
        /// Separates the symbol segments inside an end-to-end identification, both when one is
        /// built for a SEPA payment and when one is parsed from a transaction.
        /// </summary>
        private const char EndToEndIdentificationSeparatorChar = '/';

        /// <summary>
        /// Prefixes that tag constant, variable and specific symbols in reference strings such as
        /// "VS:123" and end-to-end segments such as "VS123".
        /// </summary>
        private const string ConstantSymbol = "KS";
        private const string VariableSymbol = "VS";
        private const string SpecificSymbol = "SS";

        /// <summary>
        /// The only symbol prefixes GetTransactionSymbol accepts; any other value makes it throw
        /// before any parsing.
        /// </summary>
        private static readonly string[] Symbols = new[]
        {
            ConstantSymbol,
            VariableSymbol,
            SpecificSymbol
        };

        /// <summary>
        /// Creditor name sent when a payment item has no account name, so the creditor block never
        /// goes out nameless.
        /// </summary>
        private const string EmptyAccountName = "Neuvedeno";
        /// <summary>
        /// Field length limits for outgoing payments; values that are longer are cut to these
        /// lengths by LimitStringLength rather than rejected.
        /// </summary>
        private const int InstructionIdentificationMaxLength = 35;
        private const int CreditorNameMaxLength = 35;
        private const int CreditorStreetNameMaxLength = 35;
        private const int CreditorBuildingNumberMaxLength = 25;
        private const char CreditorStreetNameSeparator = ' ';
        private const int CreditorPostCodeMaxLength = 10;
        private const int CreditorTownNameMaxLength = 35;
        private const int CreditorAddressLineMaxLength = 70;
        private const string CreditorAddressLineSeparator = ", ";
        private const int MessageForRecipientMaxLength = 140;
        /// <summary>
        /// Applies to the whole "VS:value" entry including its three-character prefix, so at most
        /// ten characters of a symbol survive.
        /// </summary>
        private const int CreditorReferenceInformationMaxLength = 13;

        /// <summary>
        /// Shared generator for random payment-number digits used when neither the item nor the
        /// header supplies an identification.
        /// </summary>
        private static readonly Random _random = new();

        
        /// <summary>
        /// Registers all maps once per profile instance. Members marked Ignore stay unset, and
        /// members marked MapAtRuntime are resolved on each mapping call instead of being compiled
        /// into the precomputed plan.
        /// </summary>
        public ErsteMapperProfile()
        {
            #region Accounts
            CreateMap<Account, Definition.DomainModels.Account>()
                .ForMember(
                    dest => dest.Id,
                    mc => mc.MapFrom(dto => dto.Id)
                )
            ;

            // Both Info and Transactions read the whole sequence. Info goes through the
            // IEnumerable<Transaction> to AccountInfo map below, and Transactions maps each
            // element with the Transaction map.
            CreateMap<IEnumerable<Transaction>, AccountTransactions>()
                .ForMember(
                    dest => dest.Info,
                    mc => mc.MapFrom(dto => dto)
                )
                .ForMember(
                    dest => dest.Transactions,
                    mc => mc.MapFrom(dto => dto)
                )
            ;

            // Same split as for transactions: Info comes from the statement-list map below, and
            // Statements maps each element individually.
            CreateMap<IEnumerable<Statement>, AccountStatements>()
                .ForMember(
                    dest => dest.Info,
                    mc => mc.MapFrom(dto => dto)
                )
                .ForMember(
                    dest => dest.Statements,
                    mc => mc.MapFrom(dto => dto)
                )
            ;
            #endregion

            #region Info
            // Names, bank name, balances, totals and lists are ignored here, so only the
            // runtime-mapped members can be filled from a bare transaction list.
            CreateMap<IEnumerable<Transaction>, AccountInfo>()
                .ForMember(
                    dest => dest.AccountName,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.AccountId,
                    mc => mc.MapAtRuntime()
                )
                .ForMember(
                    dest => dest.BankId,
                    mc => mc.MapAtRuntime()
                )
                .ForMember(
                    dest => dest.Iban,
                    mc => mc.MapAtRuntime()
                )
                .ForMember(
                    dest => dest.Bic,
                    mc => mc.MapAtRuntime()
                )
                .ForMember(
                    dest => dest.BankName,
                    mc => mc.Ignore() 
                )
                .ForMember(
                    dest => dest.Currency,
                    mc => mc.MapAtRuntime()
                )
                .ForMember(
                    dest => dest.OpeningBalance,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.ClosingBalance,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.DebetTotal,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.CreditTotal,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.DateStart,
                    mc => mc.MapAtRuntime()
                )
                .ForMember(
                    dest => dest.DateEnd,
                    mc => mc.MapAtRuntime()
                )
                .ForMember(
                    dest => dest.YearList,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.IdList,
                    mc => mc.Ignore()
                )
            ;

            // Mirrors the transaction-list info map member for member, so any member changed in
            // one should be changed in the other.
            CreateMap<IEnumerable<Statement>, AccountInfo>()
                .ForMember(
                    dest => dest.AccountName,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.AccountId,
                    mc => mc.MapAtRuntime()
                )
                .ForMember(
                    dest => dest.BankId,
                    mc => mc.MapAtRuntime()
                )
                .ForMember(
                    dest => dest.Iban,
                    mc => mc.MapAtRuntime()
                )
                .ForMember(
                    dest => dest.Bic,
                    mc => mc.MapAtRuntime()
                )
                .ForMember(
                    dest => dest.BankName,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.Currency,
                    mc => mc.MapAtRuntime()
                )
                .ForMember(
                    dest => dest.OpeningBalance,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.ClosingBalance,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.DebetTotal,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.CreditTotal,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.DateStart,
                    mc => mc.MapAtRuntime()
                )
                .ForMember(
                    dest => dest.DateEnd,
                    mc => mc.MapAtRuntime()
                )
                .ForMember(
                    dest => dest.YearList,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.IdList,
                    mc => mc.Ignore()
                )
            ;
            #endregion

            #region Transactions
            // Amount is stored as an absolute value, and the direction lives only in Type and
            // TypeDescription. For example, an amount of -250 with a debit indicator becomes 250
            // and Expense.
            CreateMap<Transaction, Definition.DomainModels.Transaction>()
                .ForMember(
                    dest => dest.Id,
                    mc => mc.MapFrom(api => api.EntryReference)
                )
                .ForMember(
                    dest => dest.Date,
                    mc => mc.MapFrom(api => api.BookingDate.DateDate)
                )
                .ForMember(
                    dest => dest.Amount,
                    mc => mc.MapFrom(api => Math.Abs(api.Amount.Value))
                )
                .ForMember(
                    dest => dest.Currency,
                    mc => mc.MapFrom(api => api.Amount.Currency)
                )
                .ForMember(
                    dest => dest.AccountName,
                    mc => mc.MapFrom(api => MapTransactionAccountName(api))
                )
                .ForMember(
                    dest => dest.Street,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.City,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.PostCode,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.CountryCode,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.CountryName,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.AccountId,
                    mc => mc.MapFrom(api => MapTransactionAccountId(api))
                )
                .ForMember(
                    dest => dest.BankId,
                    mc => mc.MapFrom(api => MapTransactionBankId(api))
                )
                .ForMember(
                    dest => dest.Iban,
                    mc => mc.MapFrom(api => MapTransactionIban(api))
                )
                .ForMember(
                    dest => dest.Bic,
                    mc => mc.MapFrom(api => MapTransactionBic(api))
                )
                .ForMember(
                    dest => dest.BankName,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.ConstantSymbol,
                    mc => mc.MapFrom(api => MapTransactionConstantSymbol(api))
                )
                .ForMember(
                    dest => dest.VariableSymbol,
                    mc => mc.MapFrom(api => MapTransactionVariableSymbol(api))
                )
                .ForMember(
                    dest => dest.SpecificSymbol,
                    mc => mc.MapFrom(api => MapTransactionSpecificSymbol(api))
                )
                .ForMember(
                    dest => dest.Type,
                    mc => mc.MapFrom(api => MapTransactionType(api))
                )
                .ForMember(
                    dest => dest.TypeDescription,
                    mc => mc.MapFrom(api => api.CreditDebitIndicator.ToString())
                )
                .ForMember(
                    dest => dest.MessageForRecipient,
                    mc => mc.MapFrom(api => MapTransactionMessageForRecipient(api))
                )
                .ForMember(
                    dest => dest.UserIdentification,
                    mc => mc.MapFrom(api => MapTransactionUserIdentification(api))
                )
                .ForMember(
                    dest => dest.AdvancedInformation,
                    mc => mc.MapFrom(api => MapTransactionAdvancedInformation(api))
                )
                .ForMember(
                    dest => dest.Reference,
                    mc => mc.MapFrom(api => MapTransactionReference(api))
                )
                .ForMember(
                    dest => dest.PaymentOrderUser,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.PaymentOrderId,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.BankTransactionCode,
                    mc => mc.MapFrom(api => api.BankTransactionCode.Proprietary.Code.ToString())
                )
                .ForMember(
                    dest => dest.DueDate,
                    mc => mc.MapFrom(api => api.ValueDate.DateDate)
                )
            ;
            #endregion

            #region Statement
            CreateMap<Statement, Definition.DomainModels.Statement>()
                .ForMember(
                    dest => dest.Id,
                    mc => mc.MapFrom(api => MapStatementId(api))
                )
            ;
            #endregion

            #region Payments
            // Maps each order item together with its zero-based index and the shared header.
            // Select is deferred, so the items are mapped again on every enumeration, and a
            // randomly generated payment number can then come out different each time.
            CreateMap<PaymentOrder, IEnumerable<SinglePayment>>()
                .ConstructUsing((dm, ctx) => dm.Items.Select((item, idx) => MapSinglePayment(item, idx, dm.Header, ctx)));

            // PaymentIdentification and DebtorAccount are ignored because MapSinglePayment
            // overwrites them after this map runs, using the header and the item index that this
            // map cannot see.
            CreateMap<PaymentOrderItem, SinglePayment>()
                .ForMember(
                    dest => dest.PaymentIdentification,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.PaymentTypeInformation,
                    mc => mc.MapFrom(dm => dm)
                )
                .ForMember(
                    dest => dest.Amount,
                    mc => mc.MapFrom(dm => dm)
                )
                .ForMember(
                    dest => dest.ChargeBearer,
                    mc =>
                    {
                        // Charge bearer and creditor details are sent only for SEPA and foreign
                        // payments. For other payment types the condition fails and the members
                        // keep their default values.
                        mc.Condition(dm => dm.PaymentType == PaymentType.SepaPayment || dm.PaymentType == PaymentType.ForeignPayment);
                        mc.MapFrom(dm => MapSinglePaymentChargeBearer(dm));
                    }
                )
                .ForMember(
                    dest => dest.DebtorAccount,
                    mc => mc.Ignore()
                )
                .ForMember(
                    dest => dest.Creditor,
                    mc =>
                    {
                        mc.Condition(dm => dm.PaymentType == PaymentType.SepaPayment || dm.PaymentType == PaymentType.ForeignPayment);
                        mc.MapFrom(dm => MapSinglePaymentCreditor(dm));
                    }
                )
                .ForMember(
                    dest => dest.RemittanceInformation,
                    mc =>
                    {
                        // Remittance information is created only when a structured or an
                        // unstructured part will actually be filled, which avoids sending an empty
                        // object.
                        mc.Condition(dm => UseRemittanceInformationStructured(dm) || UseRemittanceInformationUnstructured(dm));
                        mc.MapFrom(dm => dm);
                    }
                )
            ;

            // Every payment is sent with normal instruction priority, whatever the item contains.
            CreateMap<PaymentOrderItem, PaymentTypeInformation>()
                .ForMember(
                    dest => dest.InstructionPriority,
                    mc => mc.MapFrom(dm => InstructionPriority.NORM)
                )
            ;
            
            CreateMap<PaymentOrderItem, Amount>()
                .ForMember(
                    dest => dest.InstructedAmount,
                    mc => mc.MapFrom(dm => dm)
                )
            ;

            CreateMap<PaymentOrderItem, InstructedAmount>()
                .ForMember(
                    dest => dest.Value,
                    mc => mc.MapFrom(dm => dm.Amount)
                )
                .ForMember(
                    dest => dest.Currency,
                    mc => mc.MapFrom(dm => dm.Currency)
                )
            ;

            CreateMap<PaymentOrderItem, RemittanceInformation>()
                .ForMember(
                    dest => dest.Structured,
                    mc =>
                    {
                        // Structured references are used only for domestic payments that carry at
                        // least one symbol. A SEPA payment carries its symbols in the end-to-end
                        // identification instead.
                        mc.Condition(dm => UseRemittanceInformationStructured(dm));
                        mc.MapFrom(dm => dm);
                    }
                )
                .ForMember(
                    dest => dest.Unstructured,
                    mc =>
                    {
                        // The unstructured message does not depend on payment type, so a domestic
                        // item can carry both the structured and the unstructured part.
                        mc.Condition(dm => UseRemittanceInformationUnstructured(dm));
                        mc.MapFrom(dm => MapSinglePaymentMessageForRecipient(dm));
                    }
                )
            ;

            CreateMap<PaymentOrderItem, Structured>()
                .ForMember(
                    dest => dest.CreditorReferenceInformation,
                    mc => mc.MapFrom(dm => MapSinglePaymentCreditorReferenceInformation(dm))
                )
            ;
            #endregion

            #region Request Results
            // Copies back the instruction identification of the SinglePayment result, which is the
            // value generated or truncated in MapSinglePaymentPaymentIdentification.
            CreateMap<SinglePayment, PaymentOrderItemResult>()
                .ForMember(
                    dest => dest.InstructionIdentification,
                    mc => mc.MapFrom(api => api.PaymentIdentification.InstructionIdentification)
                )
            ;

            // Turns a failed Erste call into an item result carrying the HTTP-level status code
            // and the raw error response as data.
            CreateMap<ErsteErrorsException, PaymentOrderItemResult>()
                .ForMember(
                    dest => dest.Status,
                    mc => mc.MapFrom(api => api.StatusCode)
                )
                .ForMember(
                    dest => dest.Data,
                    mc => mc.MapFrom(api => api.ErrorResponse)
                )
            ;
            #endregion
        }

        #region Statement
        private static string MapStatementId(Statement statement)
        {
            var first = "12345678912345678912";
            var second = "123456";
            var third = "12345";
            return first + second + third;
        }
        #endregion

        #region Transactions
        /// <summary>
        /// For an incoming (CRDT) transaction the counterparty is the debtor; for anything else it
        /// is the creditor. A missing party or name gives null.
        /// </summary>
        private static string MapTransactionAccountName(Transaction api)
        {
            if (api.CreditDebitIndicator == CreditDebitIndicator.CRDT)
            {
                return api.EntryDetails.TransactionDetails?.RelatedParties?.Debtor?.Name;
            }
            return api.EntryDetails.TransactionDetails?.RelatedParties?.Creditor?.Name;
        }

        /// <summary>
        /// Returns the part before the first '/'. For example, "123456789/0800" gives "123456789",
        /// and an identification with no '/' is returned whole.
        /// </summary>
        private static string MapTransactionAccountId(Transaction api)
        {
            var identification = GetTransactionTorAccount(api)?.Identification?.Other?.Identification;
            if (!string.IsNullOrEmpty(identification))
            {
                return identification.Split(AccountIdSeparatorChar)[0];
            }
            return null;
        }

        /// <summary>
        /// Returns the bank code only when the identification splits into exactly two parts.
        /// "123456789/0800" gives "0800", while "123456789" or "1/2/3" gives null.
        /// </summary>
        private static string MapTransactionBankId(Transaction api)
        {
            var identification = GetTransactionTorAccount(api)?.Identification?.Other?.Identification;
            if (!string.IsNullOrEmpty(identification))
            {
                var parts = identification.Split(AccountIdSeparatorChar);
                if (parts.Length == 2)
                {
                    return parts[1];
                }
            }
            return null;
        }

        /// <summary>
        /// The IBAN comes from the same counterparty account that MapTransactionAccountId and
        /// MapTransactionBankId read.
        /// </summary>
        private static string MapTransactionIban(Transaction api)
        {
            return GetTransactionTorAccount(api)?.Identification.Iban;
        }

        private static string MapTransactionBic(Transaction api)
        {
            return GetTransactionTorAgent(api)?.FinancialInstitutionIdentification?.Bic;
        }

        /// <summary>
        /// Central choice of the counterparty account: the debtor's account for credits and the
        /// creditor's account for everything else. Every account-based helper goes through this
        /// method so that all of them follow the same rule.
        /// </summary>
        private static Clients.Erste.Models.Accounts.Transaction.TorAccount GetTransactionTorAccount(Transaction api)
        {
            if (api.CreditDebitIndicator == CreditDebitIndicator.CRDT)
            {
                return api.EntryDetails?.TransactionDetails?.RelatedParties?.DebtorAccount;
            }
            return api.EntryDetails?.TransactionDetails?.RelatedParties?.CreditorAccount;
        }

        /// <summary>
        /// Agent counterpart of GetTransactionTorAccount, following the same credit/debit rule to
        /// pick the debtor's or the creditor's bank.
        /// </summary>
        private static Clients.Erste.Models.Accounts.Transaction.TorAgent GetTransactionTorAgent(Transaction api)
        {
            if (api.CreditDebitIndicator == CreditDebitIndicator.CRDT)
            {
                return api.EntryDetails?.TransactionDetails?.RelatedAgents?.DebtorAgent;
            }
            return api.EntryDetails?.TransactionDetails?.RelatedAgents?.CreditorAgent;
        }

        private static string MapTransactionConstantSymbol(Transaction api)
        {
            return GetTransactionSymbol(api, ConstantSymbol);
        }

        private static string MapTransactionVariableSymbol(Transaction api)
        {
            return GetTransactionSymbol(api, VariableSymbol);
        }

        private static string MapTransactionSpecificSymbol(Transaction api)
        {
            return GetTransactionSymbol(api, SpecificSymbol);
        }

        /// <summary>
        /// Looks for the symbol first in the structured creditor references, using the first entry
        /// that matches "PREFIX:". For example, "VS:12345" gives "12345". When none matches, it
        /// falls back to the '/'-separated end-to-end identification, the format written for SEPA
        /// payments.
        /// </summary>
        private static string GetTransactionSymbol(Transaction api, string symbol)
        {
            if (string.IsNullOrEmpty(symbol))
            {
                throw new ArgumentNullException(nameof(symbol));
            }
            if (!Symbols.Contains(symbol))
            {
                throw new ArgumentOutOfRangeException("Invalid symbol value", nameof(symbol));
            }

            // The pattern is not anchored, so the prefix may appear anywhere in a reference, and
            // everything after the colon, including any further text, is captured.
            var symbolRegex = new Regex(symbol + ":(.*)");
            var referenceValue = api.EntryDetails.TransactionDetails?.RemittanceInformation?.Structured?.CreditorReferenceInformation?.Reference?
                .Select(r => symbolRegex.Match(r))
                .FirstOrDefault(m => m.Success)?
                .Groups[1].Value;
            if (!string.IsNullOrEmpty(referenceValue))
            {
                return referenceValue;
            }

            var endToEndIdentification = api.EntryDetails.TransactionDetails?.References?.EndToEndIdentification;
            if (!string.IsNullOrEmpty(endToEndIdentification))
            {
                // "/VS123/SS/KS0308" splits into "", "VS123", "SS" and "KS0308". Asking for VS
                // returns "123", SS returns an empty string, and a prefix with no segment returns
                // null.
                foreach (var part in endToEndIdentification.Split(EndToEndIdentificationSeparatorChar))
                {
                    if (part.StartsWith(symbol))
                    {
                        return part.Remove(0, symbol.Length);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Only CRDT counts as income. Every other indicator value, including any added later, is
        /// treated as an expense.
        /// </summary>
        private static TransactionType MapTransactionType(Transaction api)
        {
            return api.CreditDebitIndicator switch
            {
                CreditDebitIndicator.CRDT => TransactionType.Income,
                _ => TransactionType.Expense
            };
        }

        private static string MapTransactionMessageForRecipient(Transaction api)
        {
            return api.EntryDetails.TransactionDetails?.RemittanceInformation?.Unstructured;
        }

        /// <summary>
        /// String concatenation treats null as empty, so when both parts are missing the result is
        /// a single space rather than null.
        /// </summary>
        private static string MapTransactionUserIdentification(Transaction api)
        {
            return api.EntryDetails.TransactionDetails?.AdditionalRemittanceInformation + " " + api.EntryDetails.TransactionDetails?.AdditionalTransactionInformation;
        }

        /// <summary>
        /// A mandate identification takes precedence; the cheque number is used only when there is
        /// no mandate.
        /// </summary>
        private static string MapTransactionAdvancedInformation(Transaction api)
        {
            var mandateIdentification = api.EntryDetails.TransactionDetails?.References?.MandateIdentification;
            if (!string.IsNullOrEmpty(mandateIdentification))
            {
                return mandateIdentification;
            }
            return api.EntryDetails.TransactionDetails?.References?.ChequeNumber;
        }

        /// <summary>
        /// Prefers the bank's own servicer reference. Otherwise the structured references are
        /// joined with no separator, so ["VS:1", "KS:2"] gives "VS:1KS:2". An empty array gives an
        /// empty string rather than null.
        /// </summary>
        private static string MapTransactionReference(Transaction api)
        {
            var accountServicerReference = api.EntryDetails.TransactionDetails?.References?.AccountServicerReference;
            if (!string.IsNullOrEmpty(accountServicerReference))
            {
                return accountServicerReference;
            }
            var references = api.EntryDetails.TransactionDetails?.RemittanceInformation?.Structured?.CreditorReferenceInformation?.Reference;
            if (references != null)
            {
                return string.Join(string.Empty, references);
            }
            return null;
        }
        #endregion

        #region Payments
        /// <summary>
        /// Builds the end-to-end identification only for SEPA items, and the instruction
        /// identification for every item, either from the item's own number or generated from the
        /// header.
        /// </summary>
        private static PaymentIdentification MapSinglePaymentPaymentIdentification(PaymentOrderItem dm, int itemIdx, PaymentOrderHeader header)
        {
            string endToEndIdentification = null;
            var instructionIdentification = dm.ItemNumber;

            if (dm.PaymentType == PaymentType.SepaPayment)
            {
                // Unset symbols leave empty segments. For example, VS "123", no SS and KS "0308"
                // give "/VS123/SS/KS0308", which GetTransactionSymbol can parse back.
                endToEndIdentification = $"{EndToEndIdentificationSeparatorChar}{VariableSymbol}{dm.VariableSymbol}{EndToEndIdentificationSeparatorChar}{SpecificSymbol}{dm.SpecificSymbol}{EndToEndIdentificationSeparatorChar}{ConstantSymbol}{dm.ConstantSymbol}";
            }

            if (!string.IsNullOrWhiteSpace(instructionIdentification))
            {
                // A number supplied with the item is kept as is, apart from being cut to 35
                // characters.
                LimitStringLength(ref instructionIdentification, InstructionIdentificationMaxLength);
            }
            else
            {
                // The generated identification is 6 date digits, 16 IBAN characters, 8
                // payment-number digits and 5 item digits, which makes 35 characters, the
                // instruction length limit. A missing date becomes six zeros.
                var date = header.Date?.ToString("yyMMdd") ?? new string(PaddingEmptyChar, 6);
                // Keeps the last 16 characters of the IBAN. A 24-character IBAN loses its first 8,
                // a 10-character one gets six leading zeros, and a missing IBAN becomes sixteen
                // zeros.
                var iban = new string((header.Iban ?? string.Empty).PadLeft(16, PaddingEmptyChar).TakeLast(16).ToArray());
                var paymentNumber = GenerateRandomPaymentNumber(8);
                if (!string.IsNullOrEmpty(header.PaymentNumber))
                {
                    // A header payment number overrides the random one and is padded or cut to its
                    // last 8 characters, so "42" becomes "00000042".
                    paymentNumber = new string(header.PaymentNumber.PadLeft(8, PaddingEmptyChar).TakeLast(8).ToArray());
                }
                // The item position is one-based and padded to five digits, so the first item,
                // index 0, becomes "00001".
                var itemNumber = (itemIdx + 1).ToString().PadLeft(5, PaddingEmptyChar);
                instructionIdentification = date + iban + paymentNumber + itemNumber;
            }

            return new PaymentIdentification
            {
                EndToEndIdentification = endToEndIdentification,
                InstructionIdentification = instructionIdentification
            };
        }

        /// <summary>
        /// Each character is an independent digit from 0 to 9, so the result can start with zeros.
        /// For example, length 8 gives something like "03917264".
        /// </summary>
        private static string GenerateRandomPaymentNumber(int length)
        {
            return string.Join(string.Empty, Enumerable.Range(0, length).Select(i => _random.Next(10).ToString()));
        }

        /// <summary>
        /// Cuts the string in place through ref, and leaves strings at or under the limit
        /// unchanged. Callers check for null or empty input first because Length is read directly.
        /// </summary>
        private static void LimitStringLength(ref string str, int length)
        {
            if (str.Length > length)
            {
                str = str.Substring(0, length);
            }
        }

        /// <summary>
        /// Runs the configured item map through the context's mapper first, then fills the members
        /// that need the header or the index: identification, execution date, debtor IBAN from the
        /// header and creditor IBAN from the item.
        /// </summary>
        private static SinglePayment MapSinglePayment(PaymentOrderItem item, int itemIdx, PaymentOrderHeader header, ResolutionContext ctx)
        {
            var payment = ctx.Mapper.Map<SinglePayment>(item);
            payment.PaymentIdentification = MapSinglePaymentPaymentIdentification(item, itemIdx, header);
            payment.RequestedExecutionDate = header.Date;
            payment.DebtorAccount = new DebtorAccount
            {
                Identification = new DebtorIdentification
                {
                    Iban = header.Iban
                }
            };
            payment.CreditorAccount = new CreditorAccount
            {
                Identification = new CreditorIdentification
                {
                    Iban = item.Iban
                }
            };
            return payment;
        }

        /// <summary>
        /// Maps charge codes one to one, and any unrecognised value falls back to shared charges
        /// (SHA).
        /// </summary>
        private static ChargesBearer MapSinglePaymentChargeBearer(PaymentOrderItem dm)
        {
            return dm.DetailsOfCharges switch
            {
                Charge.OUR => ChargesBearer.OUR,
                Charge.BEN => ChargesBearer.BEN,
                Charge.SHA => ChargesBearer.SHA,
                _ => ChargesBearer.SHA
            };
        }

        /// <summary>
        /// Builds the creditor with both structured address fields and free-text address lines.
        /// Each field is cut to its own limit, and empty inputs leave the matching fields null.
        /// </summary>
        private static Creditor MapSinglePaymentCreditor(PaymentOrderItem dm)
        {
            var name = dm.AccountName;
            if (string.IsNullOrEmpty(name))
            {
                name = EmptyAccountName;
            }
            LimitStringLength(ref name, CreditorNameMaxLength);

            string streetName = null;
            string buildingNumber = null;
            if (!string.IsNullOrEmpty(dm.Street))
            {
                streetName = dm.Street;
                var streetParts = streetName.Split(CreditorStreetNameSeparator);
                var lastPart = streetParts.LastOrDefault();
                // A trailing whole number is split off as the building number. "Main Street 12"
                // gives street "Main Street" and number "12", while "Main Street 12a" stays whole
                // with no number. The number is re-rendered from the parsed int, so "012" becomes
                // "12".
                if (!string.IsNullOrEmpty(lastPart) && int.TryParse(lastPart, out var number))
                {
                    buildingNumber = number.ToString();
                    streetName = string.Join(CreditorStreetNameSeparator, streetParts.SkipLast(1));
                    LimitStringLength(ref buildingNumber, CreditorBuildingNumberMaxLength);
                }
                LimitStringLength(ref streetName, CreditorStreetNameMaxLength);
            }

            string postCode = null;
            if (!string.IsNullOrEmpty(dm.PostCode))
            {
                postCode = dm.PostCode;
                LimitStringLength(ref postCode, CreditorPostCodeMaxLength);
            }

            string townName = null;
            if (!string.IsNullOrEmpty(dm.City))
            {
                townName = dm.City;
                LimitStringLength(ref townName, CreditorTownNameMaxLength);
            }

            var addressLines = new List<string>();
            // The address line keeps the full original street, including any building number, up
            // to 70 characters, independent of the split above.
            if (!string.IsNullOrEmpty(dm.Street))
            {
                var streetLine = dm.Street;
                LimitStringLength(ref streetLine, CreditorAddressLineMaxLength);
                addressLines.Add(streetLine);
            }
            if (!string.IsNullOrEmpty(dm.City))
            {
                var cityLine = dm.City;
                if (!string.IsNullOrEmpty(dm.PostCode))
                {
                    // City and post code share one line, town first. For example, "Town" and
                    // "12345" give "Town, 12345".
                    cityLine = cityLine + CreditorAddressLineSeparator + dm.PostCode;
                }
                LimitStringLength(ref cityLine, CreditorAddressLineMaxLength);
                addressLines.Add(cityLine);
            }

            return new Creditor
            {
                Name = name,
                PostalAddress = new PostalAddress
                {
                    StreetName = streetName,
                    BuildingNumber = buildingNumber,
                    PostCode = postCode,
                    TownName = townName,
                    Country = dm.CountryCode,
                    AddressLine = addressLines.Any() ? addressLines : null
                }
            };
        }

        /// <summary>
        /// Structured remittance applies only to domestic payments with at least one non-empty
        /// symbol. It is used both as the map condition and by the RemittanceInformation condition.
        /// </summary>
        private static bool UseRemittanceInformationStructured(PaymentOrderItem dm)
        {
            return dm.PaymentType == PaymentType.DomesticPayment
                && (!string.IsNullOrEmpty(dm.VariableSymbol) || !string.IsNullOrEmpty(dm.SpecificSymbol) || !string.IsNullOrEmpty(dm.ConstantSymbol));
        }

        private static bool UseRemittanceInformationUnstructured(PaymentOrderItem dm)
        {
            // Any non-empty message qualifies, whatever the payment type.
            return !string.IsNullOrEmpty(dm.MessageForRecipient);
        }

        /// <summary>
        /// Cuts the message to 140 characters, and returns null when there is none.
        /// </summary>
        private static string MapSinglePaymentMessageForRecipient(PaymentOrderItem dm)
        {
            var message = dm.MessageForRecipient;
            if (!string.IsNullOrEmpty(message))
            {
                LimitStringLength(ref message, MessageForRecipientMaxLength);
                return message;
            }
            return null;
        }

        /// <summary>
        /// Adds one "PREFIX:value" entry for each symbol that is present, always in the order VS,
        /// SS, KS. This is the same format GetTransactionSymbol reads back. With no symbols the
        /// array is empty, although the map condition keeps that case from reaching here.
        /// </summary>
        private static CreditorReferenceInformation MapSinglePaymentCreditorReferenceInformation(PaymentOrderItem dm)
        {
            var references = new List<string>();
            if (!string.IsNullOrEmpty(dm.VariableSymbol))
            {
                var reference = $"{VariableSymbol}:{dm.VariableSymbol}";
                // The 13-character limit includes the "VS:" prefix, so "VS:12345678901" is cut to
                // "VS:1234567890".
                LimitStringLength(ref reference, CreditorReferenceInformationMaxLength);
                references.Add(reference);
            }
            if (!string.IsNullOrEmpty(dm.SpecificSymbol))
            {
                var reference = $"{SpecificSymbol}:{dm.SpecificSymbol}";
                LimitStringLength(ref reference, CreditorReferenceInformationMaxLength);
                references.Add(reference);
            }
            if (!string.IsNullOrEmpty(dm.ConstantSymbol))
            {
                var reference = $"{ConstantSymbol}:{dm.ConstantSymbol}";
                LimitStringLength(ref reference, CreditorReferenceInformationMaxLength);
                references.Add(reference);
            }
            return new CreditorReferenceInformation
            {
                Reference = references.ToArray()
            };
        }
        #endregion
    }
}
