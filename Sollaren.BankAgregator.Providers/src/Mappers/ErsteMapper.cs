/*
 * Converts between Erste client models and the aggregator's domain models. Accounts are built by
 * hand. Transactions, payment orders, payment results and statements go through the AutoMapper
 * instance held by the base class, so they depend on the maps configured for it. After the
 * transaction mapping, the caller's account and period details are written into the result.
 */
namespace Sollaren.BankAgregator.Providers.Mappers
{
    using AutoMapper;

    using Sollaren.BankAgregator.Definition.DomainModels;
    using Sollaren.BankAgregator.Definition.Enums;
    using Sollaren.BankAgregator.Providers.Clients.Erste.Exceptions;
    using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;
    using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;
    using Sollaren.BankAgregator.Providers.Interfaces.Mappers;

    using Account = Sollaren.BankAgregator.Definition.DomainModels.Account;
    using ErsteAccount = Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Account.Account;
    using ErsteStatement = Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Statements.Statement;
    using Transaction = Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction.Transaction;
    using SinglePayment = Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments.SinglePayment;
    using Statement = Sollaren.BankAgregator.Definition.DomainModels.Statement;

    public class ErsteMapper : BaseMapper, IErsteMapper
    {
        public ErsteMapper(IMapper mapper)
            : base(mapper)
        {
        }

        public Account MapAccount(ErsteAccount ersteAccount)
        {
            // Only Identification.Other, Identification.Iban and Currency come from the Erste
            // account. The id is Guid.Empty, the bank is fixed to ErsteBank, the remaining
            // optional arguments are null and the last flag is false.
            return new Account(
                Guid.Empty,
                Banks.ErsteBank,
                ersteAccount.Identification.Other,
                null,
                ersteAccount.Identification.Iban,
                null,
                ersteAccount.Currency,
                null,
                null,
                false);
        }

        public AccountTransactions MapAccountTransactions(IEnumerable<Transaction> transactions, string accountNumber, string bankCode, string iban, string bic, string currency, DateTimeOffset dateStart, DateTimeOffset dateEnd)
        {
            // The mapped result must already have a non-null Info, because the lines below write
            // into it. Any values the mapping placed in these Info fields are replaced by the
            // caller's arguments.
            var accountTransactions = Mapper.Map<AccountTransactions>(transactions);

            accountTransactions.Info.AccountId = accountNumber;
            accountTransactions.Info.BankId = bankCode;
            accountTransactions.Info.Iban = iban;
            accountTransactions.Info.Bic = bic;
            accountTransactions.Info.Currency = currency;
            accountTransactions.Info.DateStart = dateStart;
            accountTransactions.Info.DateEnd = dateEnd;

            return accountTransactions;
        }

        public IEnumerable<SinglePayment> MapPaymentOrder(PaymentOrder paymentOrder)
        {
            // A single order yields a sequence of Erste single payments, as the configured map
            // defines.
            return Mapper.Map<IEnumerable<SinglePayment>>(paymentOrder);
        }

        public PaymentOrderItemResult MapSinglePaymentResponse(SinglePayment singlePayment)
        {
            return Mapper.Map<PaymentOrderItemResult>(singlePayment);
        }

        public void MapSinglePaymentResponse(ErsteErrorsException ersteErrorsException, PaymentOrderItemResult paymentOrderItemResult)
        {
            // This overload fills the caller's existing result in place instead of creating a new
            // one. Members that the error map does not set keep their earlier values.
            Mapper.Map(ersteErrorsException, paymentOrderItemResult);
        }

        public Statement MapStatement(ErsteStatement statement)
        {
            return Mapper.Map<Statement>(statement);
        }
    }
}
