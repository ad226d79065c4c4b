/*
 * Validates a request for a payment order's authorization status: the payment type must be a
 * defined enum member and must differ from the enum's default (zero) value, while the payment
 * service only has to be a defined member.
 */
using FluentValidation;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Extensions;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.PaymentOrders
{
    public class GetAccountPaymentOrderAuthorizationStatusValidator : AbstractValidator<GetAccountPaymentOrderAuthorizationStatus>, IGetAccountPaymentOrderAuthorizationStatusValidator
    {
        public GetAccountPaymentOrderAuthorizationStatusValidator()
        {
            // Both checks report the same invalid-parameter-value code, so a caller cannot tell an
            // undefined payment type from an unset one.
            RuleFor(x => x.PaymentType).IsInEnum().WithError(ErrorCode.InvalidParameterValue)
                                       .NotEqual(default(PaymentType)).WithError(ErrorCode.InvalidParameterValue);

            RuleFor(x => x.PaymentService).IsInEnum().WithError(ErrorCode.InvalidParameterValue);
        }
    }
}
