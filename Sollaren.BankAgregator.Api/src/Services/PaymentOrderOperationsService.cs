/*
 * Forwards payment-order requests for an account to the bank-specific provider chosen by the
 * account's RegistrationBank. Each method loads the account through the base class, runs the
 * matching IPaymentOrderValidator check, creates a provider, calls it and maps the provider's
 * result, passing RegistrationBank to the mapper as well. Creating an order and reading order
 * status also fetch the account's valid authorizations for the validator, while the two
 * authorization methods validate without them. A provider lives for a single call: its using
 * declaration disposes it when the method ends, after the return expression and its mapping have
 * been evaluated.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Sollaren.BankAgregator.Api.Interfaces.Mappers;
using Sollaren.BankAgregator.Api.Interfaces.Services;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Providers.Interfaces;

namespace Sollaren.BankAgregator.Api.Services
{
    public class PaymentOrderOperationsService : BaseOperationsService, IPaymentOrderOperationsService
    {
        private readonly IPaymentOrderValidator _paymentOrderValidator;

        private readonly IPaymentOrderMapper _paymentOrderMapper;

        public PaymentOrderOperationsService(IDataProvider dataProvider,
            IPaymentOrderValidator paymentOrderValidator,
            IPaymentOrderMapper paymentOrderMapper,
            IProviderFactory providerFactory,
            ILogger<PaymentOrderOperationsService> logger) : base(dataProvider, providerFactory, logger)
        {
            _paymentOrderValidator = paymentOrderValidator ?? throw new ArgumentNullException(nameof(paymentOrderValidator));
            _paymentOrderMapper = paymentOrderMapper ?? throw new ArgumentNullException(nameof(paymentOrderMapper));
        }

        public async Task<IActionResult> PostAccountPaymentOrderAsync(Guid accountId, PostAccountPaymentOrder postAccountPaymentOrder, CancellationToken cancellationToken)
        {
            // The account is loaded first because the validator, the provider choice and the final
            // mapping all need it.
            var account = await GetAccountAsync(accountId, cancellationToken);
            // These are fetched before validation so the validator can check the order against the
            // authorizations DataProvider reports as valid.
            var authorizations = await DataProvider.GetValidAuthorizationsAsync(accountId, cancellationToken);

            await _paymentOrderValidator.ValidatePaymentOrderAsync(account, authorizations, postAccountPaymentOrder, cancellationToken);

            // The request is mapped to domain orders only after validation, so the mapper sees
            // only requests that passed.
            var paymentOrders = _paymentOrderMapper.MapPaymentOrders(postAccountPaymentOrder);

            // The provider is picked from the account's bank, and the using declaration disposes
            // it on every exit path, including when the provider call throws.
            using var provider = CreateProvider(account.RegistrationBank);

            // PaymentService is taken straight from the request, not from the mapped orders.
            var createPaymentOrderResult = await provider.CreatePaymentOrderAsync(account, paymentOrders, postAccountPaymentOrder.PaymentService, cancellationToken);

            // The bank is handed to the mapper together with the provider's result.
            return Ok(_paymentOrderMapper.MapPostAccountPaymentOrderResult(account.RegistrationBank, createPaymentOrderResult));
        }

        public async Task<IActionResult> PutAccountPaymentOrderAuthorizationAsync(Guid accountId, PutAccountPaymentOrderAuthorization putAccountPaymentOrderAuthorization, CancellationToken cancellationToken)
        {
            var account = await GetAccountAsync(accountId, cancellationToken);

            // No authorizations are fetched for this call, so the validator sees only the account
            // and the request.
            await _paymentOrderValidator.ValidatePutPaymentOrderAuthorizationAsync(account, putAccountPaymentOrderAuthorization, cancellationToken);

            var paymentOrderAuthorizations = _paymentOrderMapper.MapPaymentOrderAuthorizations(putAccountPaymentOrderAuthorization);

            using var provider = CreateProvider(account.RegistrationBank);

            var putAccountPaymentOrderAuthorizationResult = await provider.CreatePaymentOrderAuthAsync(account, paymentOrderAuthorizations, cancellationToken);

            return Ok(_paymentOrderMapper.MapPutAccountPaymentOrderAuthorizationResult(account.RegistrationBank, putAccountPaymentOrderAuthorizationResult));
        }

        public async Task<IActionResult> GetAccountPaymentOrderStatusAsync(Guid accountId, string paymentId, GetAccountPaymentOrdersStatus getAccountPaymentOrdersStatus, CancellationToken cancellationToken)
        {
            var account = await GetAccountAsync(accountId, cancellationToken);
            var authorizations = await DataProvider.GetValidAuthorizationsAsync(accountId, cancellationToken);

            await _paymentOrderValidator.ValidatePaymentOrdersStatusAsync(account, authorizations, getAccountPaymentOrdersStatus, cancellationToken);

            using var provider = CreateProvider(account.RegistrationBank);

            // The payment id comes from the separate paymentId argument, while the service and the
            // payment type come from the request object.
            var paymentOrderStatus = await provider.GetPaymentOrderStatusAsync(account, getAccountPaymentOrdersStatus.PaymentService, getAccountPaymentOrdersStatus.PaymentType, paymentId, cancellationToken);

            return Ok(_paymentOrderMapper.MapGetAccountPaymentOrderStatusResult(account.RegistrationBank, paymentOrderStatus));
        }

        public async Task<IActionResult> GetAccountPaymentOrderAuthorizationStatusAsync(Guid accountId, string authorizationId, GetAccountPaymentOrderAuthorizationStatus getAccountPaymentOrderAuthorizationStatus, CancellationToken cancellationToken)
        {
            var account = await GetAccountAsync(accountId, cancellationToken);

            await _paymentOrderValidator.ValidatePaymentOrdersAuthorizationStatusAsync(account, getAccountPaymentOrderAuthorizationStatus, cancellationToken);

            using var provider = CreateProvider(account.RegistrationBank);

            // Here the payment id is read from the request object, and only the authorization id
            // arrives as a separate argument.
            var paymentOrderAuthorizationStatus = await provider.GetPaymentOrderAuthStatusAsync(account, getAccountPaymentOrderAuthorizationStatus.PaymentService, getAccountPaymentOrderAuthorizationStatus.PaymentType, getAccountPaymentOrderAuthorizationStatus.PaymentId, authorizationId, cancellationToken);

            return Ok(_paymentOrderMapper.MapGetAccountPaymentOrderAuthStatusResult(account.RegistrationBank, paymentOrderAuthorizationStatus));
        }
    }
}
