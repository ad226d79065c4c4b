/*
 * Validates a whole new payment order. The header must be present and then runs through its own
 * validator, the item list must hold at least one entry, and each item runs through
 * PostPaymentOrderItemValidator.
 */
using FluentValidation;
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Extensions;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.PaymentOrders;

public class PostPaymentOrderValidator : AbstractValidator<PostPaymentOrder>
{
    public PostPaymentOrderValidator()
    {
        // A null header fails NotNull, and the nested header validator is not applied to it.
        RuleFor(x => x.Header)
            .NotNull()
            .WithError(ErrorCode.InvalidParameterValue)
            .SetValidator(new PostPaymentOrderHeaderValidator());

        RuleFor(x => x.Items)
            .Must(ItemsMustHaveAtleastOneRecord)
            .WithError(ErrorCode.InvalidParameterValue);

        RuleForEach(x => x.Items)
            .SetValidator(new PostPaymentOrderItemValidator());
    }

    /// <summary>
    /// Returns false for null. Count() walks the sequence, so an empty list fails and a list with
    /// one item passes.
    /// </summary>
    private static bool ItemsMustHaveAtleastOneRecord(IEnumerable<PostPaymentOrderItem> items)
    {
        if (items == null)
        {
            return false;
        }
        return items.Count() > 0;
    }


}
