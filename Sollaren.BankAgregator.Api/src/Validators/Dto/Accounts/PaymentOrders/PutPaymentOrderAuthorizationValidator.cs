/*
 * Validates a request to authorize payment orders, and its rules depend on the bank passed to the
 * constructor. The payments array must be present and non-empty, every entry needs a PaymentId,
 * and at most 400 entries are accepted. For ErsteBank, a request with exactly one payment must
 * also carry a Hash on that payment.
 */
using FluentValidation;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders.Authorization;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Extensions;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.PaymentOrders;

public class PutPaymentOrderAuthorizationValidator : AbstractValidator<PutAccountPaymentOrderAuthorization>, IPutPaymentOrderAuthorizationValidator
{
    public PutPaymentOrderAuthorizationValidator(Banks registrationBank)
    {
        // Stop cascade means a null array yields only the NotNull error, and NotEmpty is not
        // evaluated as well.
        RuleFor(a => a.Payments)
            .Cascade(CascadeMode.Stop)
            .NotNull()
            .WithError(ErrorCode.NoPaymentOrderToAuthorize)
            .NotEmpty()
            .WithError(ErrorCode.NoPaymentOrderToAuthorize);

        // Each RuleFor runs on its own, and the helpers return false for null. A null array
        // therefore also fails this rule and the count rule, giving three errors in all. The hash
        // rule is skipped, because null?.Length is not 1.
        RuleFor(a => a.Payments)
            .Must(PaymentIdRequired)
            .WithError(ErrorCode.PaymentOrderIdRequired);

        // A request with two payments, or a request for any other bank, skips the hash check.
        RuleFor(a => a.Payments)
             .Must(HashRequired)
             .When(a => registrationBank == Banks.ErsteBank && a.Payments?.Length == 1)
             .WithError(ErrorCode.PaymentOrderHashRequired);

        RuleFor(a => a.Payments)
            .Must(PaymentCountNotExceeded)
            .WithError(ErrorCode.PaymentOrdersCountExceeded);

    }

    private static bool OnlyOnePaymentRequired(PostPayment[] a)
    {
        if(a == null)
        {
            return false;
        }

        return a.Length == 1;

    }

    /// <summary>
    /// All returns true for an empty array, so an empty array is reported only by the NotEmpty
    /// rule.
    /// </summary>
    private static bool PaymentIdRequired(PostPayment[] a)
    {
        if(a == null)
        {
            return false;
        }

        return a.All(c => !String.IsNullOrWhiteSpace(c.PaymentId));
    }

    private static bool HashRequired(PostPayment[] a)
    {
        if (a == null)
        {
            return false;
        }

        return a.All(c => !String.IsNullOrWhiteSpace(c.Hash));
    }
     /// <summary>
     /// An array of exactly 400 entries passes, and 401 entries fail.
     /// </summary>
     private static bool PaymentCountNotExceeded(PostPayment[] a)
    {
        if(a == null)
        {
            return false;
        }

        return a.Length <= 400;
    }
}
