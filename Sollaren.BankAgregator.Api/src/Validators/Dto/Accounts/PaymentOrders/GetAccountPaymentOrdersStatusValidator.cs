/*
 * Rejects a payment-order status query whose payment service or payment type is not a defined enum
 * member, and reports either failure under the PaymentOrderInvalid error code.
 */
using FluentValidation;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Extensions;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.PaymentOrders
{
    public class GetAccountPaymentOrdersStatusValidator : AbstractValidator<GetAccountPaymentOrdersStatus>, IGetAccountPaymentOrdersStatusValidator
    {
        public GetAccountPaymentOrdersStatusValidator()
        {
            // IsInEnum fails for a numeric value with no named member, such as an out-of-range
            // integer bound from the request.
            RuleFor(x => x.PaymentService)
                .IsInEnum()
                .WithError(ErrorCode.PaymentOrderInvalid);
            
            RuleFor(x => x.PaymentType)
                .IsInEnum()
                .WithError(ErrorCode.PaymentOrderInvalid);
        }
    }
}
