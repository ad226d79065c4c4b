/*
 * Defines payment order operations scoped to an account: creating orders, authorizing them, and
 * reading order or authorization status. Each returns an IActionResult, so status codes are set
 * inside the implementation. In the status lookups, the payment and authorization identifiers are
 * strings while the account is a Guid. Each lookup also takes a request object alongside its
 * identifier.
 */
using Microsoft.AspNetCore.Mvc;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Dto;
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.Exceptions;

namespace Sollaren.BankAgregator.Api.Interfaces.Services;

public interface IPaymentOrderOperationsService
{

    Task<IActionResult> PostAccountPaymentOrderAsync(Guid accountId, PostAccountPaymentOrder postAccountPaymentOrder, CancellationToken cancellationToken);

    Task<IActionResult> PutAccountPaymentOrderAuthorizationAsync(Guid accountId, PutAccountPaymentOrderAuthorization putAccountPaymentOrderAuthorization, CancellationToken cancellationToken);

    Task<IActionResult> GetAccountPaymentOrderStatusAsync(Guid accountId, string paymentId, GetAccountPaymentOrdersStatus getAccountPaymentOrdersStatus, CancellationToken cancellationToken);

    Task<IActionResult> GetAccountPaymentOrderAuthorizationStatusAsync(Guid accountId, string authorizationId, GetAccountPaymentOrderAuthorizationStatus getAccountPaymentOrderAuthorizationStatus, CancellationToken cancellationToken);
}
