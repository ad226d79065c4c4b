/*
 * Converts Tatra Bank client models into the aggregator's domain account, its transaction list,
 * and payment-initiation requests. Transactions and payment items first go through the injected
 * AutoMapper mapper, and the fields it cannot know are filled in afterwards. Those are statement
 * metadata from the caller, and identifiers, the debtor account and the execution date taken from
 * the payment order header. Private static helpers build each of these pieces separately.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Accounts;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Payments;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Transactions;
using Sollaren.BankAgregator.Providers.Interfaces.Mappers;
using Account = Sollaren.BankAgregator.Definition.DomainModels.Account;
using TatraBankAccount = Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Accounts.Account;

namespace Sollaren.BankAgregator.Providers.Mappers
{
    public class TatraBankMapper : BaseMapper, ITatraBankMapper
    {
        /// <summary>
        /// One shared generator for the class, used only to make the random payment-number part of
        /// an instruction identifier.
        /// </summary>
        private static readonly Random _random = new();

        public TatraBankMapper(AutoMapper.IMapper mapper) : base(mapper)
        {
        }

        public Account MapAccount(TatraBankAccount account)
        {
            // Only the IBAN and currency come from the bank's account reference; every other
            // positional value is a fixed constant or null.
            return new Account(
                Guid.Empty,
                Banks.TatraBank,
                null,
                null,
                account.AccountReference.Iban,
                null,
                account.AccountReference.Currency,
                null,
                null,
                false);
        }

        public AccountTransactions MapAccountTransactions(IEnumerable<TransactionDetail> transactions, string accountId, string bankCode, string iban, string bic, string currency, DateTimeOffset dateStart, DateTimeOffset dateEnd)
        {
            // The whole collection maps to a single AccountTransactions, whose Info block is then
            // overwritten with the caller's identifiers and period.
            var result = Mapper.Map<AccountTransactions>(transactions);
                        
            result.Info.AccountId = accountId;
            result.Info.BankId = bankCode;
            result.Info.Iban = iban;
            result.Info.Bic = bic;
            result.Info.Currency = currency;
            // Date keeps the calendar date at midnight and drops both the time of day and the
            // offset.
            result.Info.DateStart = dateStart.Date;
            result.Info.DateEnd = dateEnd.Date;

            return result;
        }

        public PostPaymentInitiation MapPaymentOrderItemToPost(PaymentOrderHeader header, PaymentOrderItem item, int itemIndex)
        {
            var paymentInitiation = Mapper.Map<PostPaymentInitiation>(item);

            // Stays null unless the item is a foreign payment.
            paymentInitiation.EndToEndIdentification = MapPostEndToEndIdentification(
                item.PaymentType,
                item.VariableSymbol,
                item.SpecificSymbol,
                item.ConstantSymbol);

            paymentInitiation.InstructionIdentification = MapPostInstructionIdentification(
                item.ItemNumber,
                header.Date,
                header.Iban,
                header.PaymentNumber,
                itemIndex);

            paymentInitiation.DebtorAccount = MapPostDebtorAccount(
                header.Iban,
                header.Currency);

            // A missing header date leaves the requested execution date null rather than
            // defaulting it.
            paymentInitiation.RequestedExecutionDate = header.Date?.ToString("yyyy-MM-dd");

            return paymentInitiation;
        }

        private static string? MapPostEndToEndIdentification(PaymentType paymentType, string variableSymbol, string specificSymbol, string constantSymbol)
        {
            if (paymentType != PaymentType.ForeignPayment)
            {
                return null;
            }

            // A null symbol interpolates as empty, so symbols "123", null and "0308" give
            // "/VS123/SS/KS0308".
            return $"/VS{variableSymbol}/SS{specificSymbol}/KS{constantSymbol}";
        }

        private static string? MapPostInstructionIdentification(string itemNumber, DateOnly? date, string iban, string paymentNumber, int itemIndex)
        {
            if (!string.IsNullOrEmpty(itemNumber))
            {
                // A supplied item number wins outright, truncated to its first 35 characters.
                return new string(itemNumber.Take(35).ToArray());
            }

            // A null date yields "000000" after padding.
            var datePart = date?.ToString("yyMMdd") ?? string.Empty;
            datePart = datePart.PadLeft(6, '0');

            // Keeps the last 16 IBAN characters, zero-padded on the left when shorter, and a null
            // IBAN becomes sixteen zeros.
            var ibanPart = new string((iban ?? string.Empty).TakeLast(16).ToArray()).PadLeft(16, '0');

            // Eight random digits are used when no payment number exists; otherwise its last eight
            // characters are kept, zero-padded on the left.
            var paymentNumberPart = string.IsNullOrEmpty(paymentNumber)
                ? GenerateRandomPaymentNumber()
                : new string(paymentNumber.TakeLast(8).ToArray()).PadLeft(8, '0');

            // The index is zero-based, so index 0 gives "00001". The full identifier is 35
            // characters while the item number (index plus one) has at most five digits.
            var transactionNumberPart = (itemIndex + 1).ToString().PadLeft(5, '0');

            return datePart + ibanPart + paymentNumberPart + transactionNumberPart;
        }

        private static string GenerateRandomPaymentNumber()
        {
            // Each character is '0' plus a value from 0 to 9, giving eight decimal digits.
            return new string(Enumerable.Range(0, 8).Select(_ => (char)('0' + _random.Next(10))).ToArray());
        }

        private static PostAccountReference MapPostDebtorAccount(string iban, string currency)
        {
            // Only the IBAN and currency identify the debtor, with Bban left null.
            return new PostAccountReference
            {
                Iban = iban,
                Bban = null,
                Currency = currency
            };
        }
    }
}
