/*
 * Checks payment order requests against the account. Every method returns a plain Task, so a
 * rejection can surface only as an exception or a faulted task. Creating orders and checking their
 * status also receive the account's authorizations. The authorization update and its status check
 * get only the account.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;

namespace Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.PaymentOrders
{
    public interface IPaymentOrderValidator
    {
        Task ValidatePaymentOrderAsync(Account account, IEnumerable<Authorization> authorizations, PostAccountPaymentOrder postAccountPaymentOrder, CancellationToken cancellationToken);
        Task ValidatePutPaymentOrderAuthorizationAsync(Account account, PutAccountPaymentOrderAuthorization putAccountPaymentOrderAuthorization, CancellationToken cancellationToken);
        Task ValidatePaymentOrdersStatusAsync(Account account, IEnumerable<Authorization> authorizations, GetAccountPaymentOrdersStatus getPaymentOrdersStatus, CancellationToken cancellationToken);
        Task ValidatePaymentOrdersAuthorizationStatusAsync(Account account, GetAccountPaymentOrderAuthorizationStatus getAccountPaymentOrderAuthorizationStatus, CancellationToken cancellationToken);
    }
}
