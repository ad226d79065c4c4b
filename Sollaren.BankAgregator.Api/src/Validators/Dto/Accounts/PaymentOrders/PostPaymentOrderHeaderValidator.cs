/*
 * Validates a payment order header: the date must be set, and the payment number must be present
 * and at most 35 characters long, with every failure reported as PaymentOrderInvalid.
 */
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.Extensions;
using FluentValidation;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.PaymentOrders
{
    public class PostPaymentOrderHeaderValidator : AbstractValidator<PostPaymentOrderHeader>
    {
        public PostPaymentOrderHeaderValidator()
        {
            RuleFor(x => x.Date)
                .NotEmpty()
                .WithError(Definition.Enums.ErrorCode.PaymentOrderInvalid);

            // NotEmpty also rejects a whitespace-only number. The length check counts characters,
            // so 36 fails.
            RuleFor(x => x.PaymentNumber)
                .NotEmpty()
                .WithError(Definition.Enums.ErrorCode.PaymentOrderInvalid)
                .MaximumLength(35)
                .WithError(Definition.Enums.ErrorCode.PaymentOrderInvalid);
        }
    }
}
