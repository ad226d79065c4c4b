/*
 * Checks whether a statement or last-statement request can be served for an account.
 * ValidateStatementAsync first rejects null arguments, then runs the bank-specific request
 * validator, then rejects banks outside the supported set. Finally it demands a usable
 * authorization of the kind the bank needs: a token for ErsteBank, and a certificate for
 * Raiffeisenbank and CSOB. ValidateLastStatement allows only CSOB and requires a certificate.
 * Every failure is reported by throwing, so returning normally means the request passed.
 */
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.Statement;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Statements;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Exceptions;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Definition.Resources;
using Sollaren.BankAgregator.Definition.Extensions;
using FluentValidation;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.Statement
{
    public class StatementValidator : BaseDtoValidator, IStatementValidator
    {
        private static readonly IEnumerable<Banks> StatementSupportedBanks = new[] { Banks.ErsteBank, Banks.Raiffeisenbank, Banks.CSOB };

        public StatementValidator(IDateTimeService dateTimeService) : base(dateTimeService)
        {
        }

        public async Task ValidateStatementAsync(Account account, IEnumerable<Authorization> authorizations, GetAccountStatements getAccountStatements, CancellationToken cancellationToken)
        {
            if (account is null)
            {
                throw new ArgumentNullException(nameof(account));
            }

            if (authorizations is null)
            {
                throw new ArgumentNullException(nameof(authorizations));
            }

            if (getAccountStatements is null)
            {
                throw new ArgumentNullException(nameof(getAccountStatements));
            }

            // The request is validated before the bank-support check, so an unsupported bank with
            // an invalid request gets a validation error rather than
            // StatementNotSupportedException.
            var validator = GetAccountStatementsValidator.Create(account.RegistrationBank);
            await validator.ValidateAndThrowAsync(getAccountStatements, cancellationToken);

            if (!StatementSupportedBanks.Contains(account.RegistrationBank))
            {
                throw new StatementNotSupportedException(account.RegistrationBank);
            }

            // A null result from the base-class token lookup counts as no usable token and is
            // reported as missing or expired.
            if (account.RegistrationBank == Banks.ErsteBank && ValidateTokenAuth(authorizations) is null)
            {
                throw new StatementsNonExistentOrExpiredTokenException();
            }

            if (new[] { Banks.Raiffeisenbank, Banks.CSOB }.Contains(account.RegistrationBank) && ValidateCertificateAuth(authorizations) is null)
            {
                throw new StatementsNonExistentOrExpiredCertificateException();
            }
        }

        public void ValidateLastStatement(Account account, IEnumerable<Authorization> authorizations)
        {
            if (account is null)
            {
                throw new ArgumentNullException(nameof(account));
            }

            if (authorizations is null)
            {
                throw new ArgumentNullException(nameof(authorizations));
            }

            // Last statements are offered only for CSOB, so other banks fail here before any
            // authorization is examined.
            if (account.RegistrationBank != Banks.CSOB)
            {
                throw new LastStatementNotSupportedException(account.RegistrationBank);
            }

            if (ValidateCertificateAuth(authorizations) is null)
            {
                throw new StatementsNonExistentOrExpiredCertificateException();
            }
        }
    }
}
