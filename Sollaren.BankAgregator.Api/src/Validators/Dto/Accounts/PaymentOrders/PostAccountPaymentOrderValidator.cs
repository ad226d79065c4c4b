/*
 * Validates the body of a batch creation request. Language and payment service must be defined
 * enum values, and the order list must be present and non-empty, with each order then checked by
 * its own validator.
 */
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Extensions;
using FluentValidation;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.PaymentOrders
{
    public class PostAccountPaymentOrderValidator : AbstractValidator<PostAccountPaymentOrder>, IPostAccountPaymentOrderValidator
    {
        public PostAccountPaymentOrderValidator()
        {
            RuleFor(x => x.Language)
                .IsInEnum()
                .WithError(ErrorCode.PaymentOrderInvalid);
            
            RuleFor(x => x.PaymentService)
                .IsInEnum()
                .WithError(ErrorCode.PaymentOrderInvalid);
            
            // NotEmpty fails for both a null and an empty list, and each is reported as
            // PaymentOrderBodyEmptyList.
            RuleFor(x => x.PaymentOrders)
                .NotEmpty()
                .WithError(ErrorCode.PaymentOrderBodyEmptyList);

            RuleForEach(x => x.PaymentOrders).SetValidator(new PostPaymentOrderValidator());
        }
    }
}
