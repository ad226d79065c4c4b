/*
 * Builds FluentValidation rules for a statement request, where the required fields depend on the
 * request itself and on the bank. Without a From/To range the year is required, and a sequence
 * number is also required unless the period is a single day. A one-day period needs a date, and
 * the period itself is required only for KB. Instances come only from Create, which stores the
 * bank that the period condition reads.
 */
using FluentValidation;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.Statement;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Statements;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Extensions;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.Statement
{
    public partial class GetAccountStatementsValidator : AbstractValidator<GetAccountStatements>, IGetAccountStatementsValidator
    {
        private readonly Banks _bank;

        private GetAccountStatementsValidator(Banks bank)
        {
            _bank = bank;

            // Cascade stop skips the value check when the year is missing, so a null year reports
            // only ParameterRequired, and the When condition guards both checks. For example, 2019
            // fails with InvalidParameterValue and 2020 passes.
            RuleFor(x => x.Year).Cascade(CascadeMode.Stop).NotNull().WithError(ErrorCode.ParameterRequired)
                                .Must(YearMustHaveValidValue).WithError(ErrorCode.InvalidParameterValue)
                                .When(YearMustBeRequired);

            RuleFor(x => x.Period).NotNull().WithError(ErrorCode.ParameterRequired)
                                  .When(PeriodMustBeRequired);

            // Follows the same pattern as the year when there is no range and the period is not
            // Day: a null sequence gives ParameterRequired and 0 gives InvalidParameterValue.
            RuleFor(x => x.Sequence).Cascade(CascadeMode.Stop).NotNull().WithError(ErrorCode.ParameterRequired)
                                    .Must(SequenceMustHaveValidValue).WithError(ErrorCode.InvalidParameterValue)
                                    .When(SequenceMustBeRequired);

            RuleFor(x => x.Date).NotNull().WithError(ErrorCode.ParameterRequired)
                                .When(DateMustBeRequired);
        }

        /// <summary>
        /// Returns a new validator bound to the given bank; because the constructor is private,
        /// this is the only way to get one.
        /// </summary>
        public static IGetAccountStatementsValidator Create(Banks bank)
        {
            return new GetAccountStatementsValidator(bank);
        }

        private bool YearMustHaveValidValue(int? year)
        {
            return year >= 2020;
        }

        /// <summary>
        /// A statement is picked by year and sequence unless a from/to range is given.
        /// </summary>
        private bool YearMustBeRequired(GetAccountStatements statements)
        {
            return statements.From is null && statements.To is null;
        }

        /// <summary>
        /// A one-day statement is picked by its date instead of a sequence number.
        /// </summary>
        private bool SequenceMustBeRequired(GetAccountStatements statements)
        {
            return YearMustBeRequired(statements) && statements.Period != AccountStatementPeriod.Day;
        }

        private bool PeriodMustBeRequired(GetAccountStatements statements)
        {
            return _bank == Banks.KB;
        }

        private bool SequenceMustHaveValidValue(int? sequence)
        {
            return sequence >= 1;
        }

        private bool DateMustBeRequired(GetAccountStatements statements)
        {
            return statements.Period == AccountStatementPeriod.Day;
        }
    }
}
