/*
 * Validator contract whose target type is PutAccountPaymentOrderAuthorization; it declares nothing
 * beyond IValidator.
 */
using FluentValidation;
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;

namespace Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.PaymentOrders;

public interface IPutPaymentOrderAuthorizationValidator : IValidator<PutAccountPaymentOrderAuthorization>
{
}
