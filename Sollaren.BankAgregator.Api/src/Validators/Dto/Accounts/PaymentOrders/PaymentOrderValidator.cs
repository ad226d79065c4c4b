/*
 * Checks payment-order requests against the account's registration bank for four cases: creating a
 * batch, querying batch status, submitting an authorization and querying authorization status. The
 * public methods run FluentValidation validators and throw either ValidationException or a
 * specific payment-order exception on the first failed rule, and return normally only when
 * everything passes. Batch creation runs the shape validator first, then the bank credential
 * check, then the per-bank and general order counts, and last the batch-wide item rules. Both
 * authorization methods use one fixed list of banks that support the feature.
 */
using FluentValidation;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Exceptions;
using Sollaren.BankAgregator.Definition.Extensions;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Definition.Resources;
using IbanNet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.PaymentOrders
{
    public partial class PaymentOrderValidator : BaseDtoValidator, IPaymentOrderValidator
    {
        /// <summary>
        /// Shape validators for three request types. The constructor refuses null for each, so the
        /// methods call them without further checks.
        /// </summary>
        private readonly IPostAccountPaymentOrderValidator _postAccountPaymentOrderValidator;
        private readonly IGetAccountPaymentOrdersStatusValidator _getAccountPaymentOrdersStatusValidator;
        private readonly IGetAccountPaymentOrderAuthorizationStatusValidator _getAccountPaymentOrderAuthorizationStatusValidator;

        /// <summary>
        /// Only these banks support submitting or querying payment authorization, and both
        /// authorization methods reject any other bank.
        /// </summary>
        private static readonly IEnumerable<Banks> PaymentOrderAuthorizationSupportedBanks =
        [
            Banks.ErsteBank,
            Banks.TatraBank,
        ];

        /// <summary>
        /// This per-batch cap is applied only to KB accounts, and it is checked before the general
        /// cap of 400.
        /// </summary>
        private const int KbSendMaximum = 100;
        /// <summary>
        /// Both caps count the orders in the batch, not their items.
        /// </summary>
        private const int SendMaximum = 400;

        /// <summary>
        /// Domestic items need CZK when the bank is Czech and EUR otherwise; SEPA items always need
        /// EUR.
        /// </summary>
        private const string CzkCurrencyCode = "CZK";
        private const string EurCurrencyCode = "EUR";

        public PaymentOrderValidator(IDateTimeService dateTimeService, IPostAccountPaymentOrderValidator postAccountPaymentOrderValidator, IGetAccountPaymentOrdersStatusValidator getAccountPaymentOrdersStatusValidator, IGetAccountPaymentOrderAuthorizationStatusValidator getAccountPaymentOrderAuthorizationStatusValidator)
            : base(dateTimeService)
        {
            _postAccountPaymentOrderValidator = postAccountPaymentOrderValidator ?? throw new ArgumentNullException(nameof(postAccountPaymentOrderValidator));
            _getAccountPaymentOrdersStatusValidator = getAccountPaymentOrdersStatusValidator ?? throw new ArgumentNullException(nameof(getAccountPaymentOrdersStatusValidator));
            _getAccountPaymentOrderAuthorizationStatusValidator = getAccountPaymentOrderAuthorizationStatusValidator ?? throw new ArgumentNullException(nameof(getAccountPaymentOrderAuthorizationStatusValidator));
        }

        public async Task ValidatePaymentOrderAsync(Account account, IEnumerable<Authorization> authorizations, PostAccountPaymentOrder postAccountPaymentOrder, CancellationToken cancellationToken)
        {
            if (authorizations == null)
                throw new ArgumentNullException(nameof(authorizations));

            if (postAccountPaymentOrder == null)
                throw new ArgumentNullException(nameof(postAccountPaymentOrder));

            // A failure here throws ValidationException, so no credential or count check runs for
            // a malformed request.
            await _postAccountPaymentOrderValidator.ValidateAndThrowAsync(postAccountPaymentOrder, cancellationToken);

            // Erste needs a valid token, KB and Raiffeisen need a valid certificate; a null
            // result from the helper means none was found or it has expired.
            if (account.RegistrationBank == Banks.ErsteBank && ValidateTokenAuth(authorizations) == null)
                throw new PaymentOrderNonExistentOrExpiredTokenException();

            // Banks other than Erste, KB and Raiffeisen get no credential check at this step.
            if (new[] { Banks.KB, Banks.Raiffeisenbank }.Contains(account.RegistrationBank) && ValidateCertificateAuth(authorizations) == null)
                throw new PaymentOrderNonExistentOrExpiredCertificateException();

            if (account.RegistrationBank == Banks.KB)
            {
                // A KB batch of 100 orders passes however many items each order holds; 101 orders
                // throws.
                var kbSendCount = postAccountPaymentOrder.PaymentOrders?.Count() ?? 0;

                if (kbSendCount > KbSendMaximum)
                    PaymentOrderCreateMaximumReachedException.ThrowKb(KbSendMaximum);
            }

            // The general cap applies to every bank, so a KB batch must pass both: 150 orders
            // fails the KB limit of 100 even though it is under 400.
            var sendCount = postAccountPaymentOrder.PaymentOrders?.Count() ?? 0;

            if (sendCount > SendMaximum)
                PaymentOrderCreateMaximumReachedException.Throw(SendMaximum);

            // Items of every order are flattened into one sequence, so the rules compare them
            // across orders and not only within each order.
            ValidateItems(account, postAccountPaymentOrder, postAccountPaymentOrder.PaymentOrders?.SelectMany(a => a.Items) ?? []);
        }

        /// <summary>
        /// Item rules over the whole batch: one payment type only, domestic items in the bank's home
        /// currency, SEPA items in euro; a bulk (single pain.001) batch must be SEPA with one due date.
        /// </summary>
        private static void ValidateItems(Account account, PostAccountPaymentOrder postAccountPaymentOrder, IEnumerable<PostPaymentOrderItem> items)
        {
            // Domestic items in one order and SEPA items in another still give two types and
            // throw. An empty sequence gives no types and passes.
            var paymentTypes = items.Select(a => a.PaymentType).Distinct().ToArray();

            if (paymentTypes.Length > 1)
                throw new PaymentOrderMultiplePaymentTypesException();

            var domesticCurrencyCode = account.RegistrationBank.IsCzBank() ? CzkCurrencyCode : EurCurrencyCode;

            // The comparison ignores case, so 'czk' passes for a Czech bank. A null currency never
            // equals the code, so it throws.
            if (items.Any(a => a.PaymentType == PaymentType.DomesticPayment && !string.Equals(a.Currency, domesticCurrencyCode, StringComparison.OrdinalIgnoreCase)))
                throw new PaymentOrderInvalidDomesticCurrencyException();

            if (items.Any(a => a.PaymentType == PaymentType.SepaPayment && !string.Equals(a.Currency, EurCurrencyCode, StringComparison.OrdinalIgnoreCase)))
                throw new PaymentOrderInvalidSepaPaymentCurrencyException();

            if (postAccountPaymentOrder.PaymentService == PaymentOrderPaymentService.BulkPayment)
            {
                // Mixed types were already rejected, so this fails only when the single type is
                // not SEPA. No items means no types and no failure.
                if (paymentTypes.Any(a => a != PaymentType.SepaPayment))
                    throw new PaymentOrderBulkPaymentSepaRequiredException();

                // An order without a header adds a null date. Two orders dated the same day plus
                // one without a header give two distinct values and throw.
                if (postAccountPaymentOrder.PaymentOrders.Select(a => a.Header?.Date).Distinct().Count() > 1)
                    throw new PaymentOrderBulkPaymentSameDateRequiredException();
            }
        }

        /// <summary>
        /// Unlike batch creation, Erste's token is not checked here; only the certificate banks are
        /// checked.
        /// </summary>
        public async Task ValidatePaymentOrdersStatusAsync(Account account, IEnumerable<Authorization> authorizations, GetAccountPaymentOrdersStatus getAccountPaymentOrdersStatus, CancellationToken cancellationToken)
        {
            await _getAccountPaymentOrdersStatusValidator.ValidateAndThrowAsync(getAccountPaymentOrdersStatus);

            if (new[] { Banks.KB, Banks.Raiffeisenbank }.Contains(account.RegistrationBank) && ValidateCertificateAuth(authorizations) == null)
                throw new PaymentOrderStatusNonExistentOrExpiredCertificateException();
        }

        /// <summary>
        /// This method is not async, so an unsupported bank throws when the method is called,
        /// before any Task exists. Shape failures surface through the returned Task. The validator
        /// is constructed on each call with the bank passed in.
        /// </summary>
        public Task ValidatePutPaymentOrderAuthorizationAsync(Account account, PutAccountPaymentOrderAuthorization putAccountPaymentOrderAuthorization, CancellationToken cancellationToken)
        {
            if (!PaymentOrderAuthorizationSupportedBanks.Contains(account.RegistrationBank))
                throw new PaymentOrdersAuthorizationNotSupported(account.RegistrationBank);

            var validatorInstance = new PutPaymentOrderAuthorizationValidator(account.RegistrationBank);

            return validatorInstance.ValidateAndThrowAsync(putAccountPaymentOrderAuthorization, cancellationToken);
        }

        public async Task ValidatePaymentOrdersAuthorizationStatusAsync(Account account, GetAccountPaymentOrderAuthorizationStatus getAccountPaymentOrderAuthorizationStatus, CancellationToken cancellationToken)
        {
            // Shape validation runs before the bank support check here, the reverse of the put
            // method. A malformed request from an unsupported bank therefore reports the shape
            // error.
            await _getAccountPaymentOrderAuthorizationStatusValidator.ValidateAndThrowAsync(getAccountPaymentOrderAuthorizationStatus);

            if (!PaymentOrderAuthorizationSupportedBanks.Contains(account.RegistrationBank))
                throw new PaymentOrderAuthorizationStatusNonSupportedException(account.RegistrationBank);

            // Only Erste requires PaymentId, and IsNullOrEmpty lets a whitespace-only value
            // through.
            if (account.RegistrationBank == Banks.ErsteBank && string.IsNullOrEmpty(getAccountPaymentOrderAuthorizationStatus.PaymentId))
                throw new InvalidModelException(ErrorCode.InvalidParameterValue, "Parameter 'PaymentId' is required");
        }
    }
}
