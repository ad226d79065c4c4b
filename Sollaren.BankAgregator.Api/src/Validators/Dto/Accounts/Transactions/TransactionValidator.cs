/*
 * Checks whether transaction requests can be served for an account's bank.
 * ValidateTransactionsAsync runs the injected date-range validator first and then applies per-bank
 * rules. CSOB is rejected, Raiffeisenbank limits how far back From may go and needs a certificate,
 * and ErsteBank needs a token. The last-transaction methods accept only ErsteBank. Failures are
 * thrown as exceptions, and the methods return completed tasks when the request passes.
 */
using FluentValidation;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.Transaction;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Transactions;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Exceptions;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.Transactions
{
    public class TransactionValidator : BaseDtoValidator, ITransactionValidator
    {
        private readonly IGetAccountTransactionsValidator _getAccountTransactionsValidator;

        public TransactionValidator(
            IGetAccountTransactionsValidator getAccountTransactionsValidator,
            IDateTimeService dateTimeService) : base(dateTimeService)
        {
            _getAccountTransactionsValidator = getAccountTransactionsValidator ?? throw new ArgumentNullException(nameof(getAccountTransactionsValidator));
        }

        public async Task ValidateTransactionsAsync(Account account, GetAccountTransactions getAccountTransactions, IEnumerable<Authorization> authorizations, CancellationToken cancellationToken)
        {
            await _getAccountTransactionsValidator.ValidateAndThrowAsync(getAccountTransactions);

            // Banks other than CSOB and Raiffeisenbank pass through the switch unchanged. Banks
            // other than ErsteBank and Raiffeisenbank then skip both authorization checks and
            // complete without error.
            switch (account.RegistrationBank)
            {
                case Banks.CSOB:
                    throw new TransactionNotSupportedException(account.RegistrationBank);
                case Banks.Raiffeisenbank:
                    // Only calendar dates are compared, so the time of day is ignored: if today is
                    // day D, a From on day D-90 passes and a From on day D-91 throws.
                    if (getAccountTransactions.From.HasValue && getAccountTransactions.From.Value.Date < DateTimeService.UtcNow.AddDays(-90).Date)
                    {
                        throw new TransactionsCannotBeOlder90DaysException();
                    }

                    break;
            }

            if (account.RegistrationBank == Banks.ErsteBank && ValidateTokenAuth(authorizations) is null)
            {
                throw new TransactionsNonExistentOrExpiredTokenException();
            }

            if (account.RegistrationBank == Banks.Raiffeisenbank && ValidateCertificateAuth(authorizations) is null)
            {
                throw new TransactionsNonExistentOrExpiredCertificateException();
            }
        }

        /// <summary>
        /// Only the bank is checked here; the method has nothing to await and returns a completed
        /// task.
        /// </summary>
        public Task ValidateLastTransactionAsync(Account account, IEnumerable<Authorization> authorizations, CancellationToken cancellationToken)
        {
            if (account.RegistrationBank != Banks.ErsteBank)
            {
                throw new LastTransactionNotSupportedException(account.RegistrationBank);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// The bank check runs first, so a non-ErsteBank account gets the not-supported error even
        /// when it has no token.
        /// </summary>
        public Task ValidatePutAccountLastTransactionsSetAsync(Account account, PutAccountLastTransactionsSet putAccountLastTransactionsSet, IEnumerable<Authorization> authorizations, CancellationToken cancellationToken)
        {
            if (account.RegistrationBank != Banks.ErsteBank)
            {
                throw new LastTransactionsSetNotSupportedException(account.RegistrationBank);
            }

            if (ValidateTokenAuth(authorizations) is null)
            {
                throw new TransactionsNonExistentOrExpiredTokenException();
            }

            return Task.CompletedTask;
        }
    }
}
