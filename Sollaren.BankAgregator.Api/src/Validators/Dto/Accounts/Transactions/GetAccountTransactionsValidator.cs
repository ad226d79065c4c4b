/*
 * Validates the date range of a transactions request against the current UTC time from the
 * injected date-time service. Both ends are required and must lie strictly in the past, and To may
 * not come before From.
 */
using FluentValidation;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.Transaction;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Statements;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Transactions;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Extensions;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.Transactions
{
    public class GetAccountTransactionsValidator : AbstractValidator<GetAccountTransactions>, IGetAccountTransactionsValidator
    {
        public GetAccountTransactionsValidator(IDateTimeService dateTimeService)
        {
            // The lambda reads UtcNow on each validation rather than once at construction, and
            // cascade stop means a missing From reports only ParameterRequired.
            RuleFor(x => x.From).Cascade(CascadeMode.Stop).NotNull().WithError(ErrorCode.ParameterRequired)
                                .LessThan(_ => dateTimeService.UtcNow).WithError(ErrorCode.DateGreatherThenCurrentDate);

            RuleFor(x => x.To).Cascade(CascadeMode.Stop).NotNull().WithError(ErrorCode.ParameterRequired)
                              .GreaterThanOrEqualTo(_ => _.From).WithError(ErrorCode.FromDateGreatherThenToDate)
                              .LessThan(_ => dateTimeService.UtcNow).WithError(ErrorCode.DateGreatherThenCurrentDate);
        }
    }
}
