/*
 * Checks one payment-order item field by field: the payment type must be a defined enum value, the
 * item number is capped in length, currency and amount must be present, and charge details are
 * needed only for domestic payments. Each failing check reports the error code attached by
 * WithError.
 */
using FluentValidation;
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Extensions;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.PaymentOrders;

public class PostPaymentOrderItemValidator : AbstractValidator<PostPaymentOrderItem>
{
    public PostPaymentOrderItemValidator()
    {
        RuleFor(x => x.PaymentType)
            .IsInEnum()
            .WithError(ErrorCode.PaymentOrderPaymentTypeInvalid);

        // A null item number passes this check, because only lengths above 35 characters fail.
        RuleFor(x => x.ItemNumber)
            .MaximumLength(35)
            .WithError(ErrorCode.InvalidParameterValue);

        RuleFor(x => x.Currency)
            .NotEmpty()
            .WithError(ErrorCode.InvalidParameterValue);

        RuleFor(x => x.Amount)
            .NotEmpty()
            .WithError(ErrorCode.InvalidParameterValue);

        // The When condition gates the NotEmpty check, so for any other payment type
        // DetailsOfCharges may be missing.
        RuleFor(x => x.DetailsOfCharges)
            .NotEmpty()
            .When(a => a.PaymentType == PaymentType.DomesticPayment)
            .WithError(ErrorCode.PaymentOrderInvalidForeignPaymentMethod);
    }
}
