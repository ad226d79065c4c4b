/*
 * Connects account operations to the TatraBank client through the OAuth2 provider base.
 * AuthenticateBankClientAsync chooses a consent id, keeps it in _consentId and gives it to the
 * client before base authentication runs. AuthorizeReceivedOAuthCodeAsync later stores that same
 * id as each account's external identification. Payments go either as one SEPA bulk document or as
 * one post per item, and transactions are read by the stored external account id. Statements,
 * last-transaction calls and payment-order authorization throw BankOperationNotSupportedException,
 * and token changes raised by the client are passed to UpdateAuthorizationsAsync.
 */
using Microsoft.Extensions.Logging;
using Sollaren.BankAgregator.Definition;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Exceptions;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Payments;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Transactions;
using Sollaren.BankAgregator.Providers.Extensions;
using Sollaren.BankAgregator.Providers.Interfaces;
using Sollaren.BankAgregator.Providers.Interfaces.Handlers;
using Sollaren.BankAgregator.Providers.Interfaces.Mappers;
using Sollaren.BankAgregator.Providers.Interfaces.Providers;
using Sollaren.BankAgregator.Providers.Interfaces.Services;
using Sollaren.BankAgregator.Providers.Providers.Base;
using System.Diagnostics.CodeAnalysis;

namespace Sollaren.BankAgregator.Providers.Providers.TatraBank
{
    /// <summary>
    /// Provider for TatraBank
    /// </summary>
	public class TatraBankProvider : OAuth2Provider<ITatraBankClient, ITatraBankMapper>, ITatraBankProvider
    {
        /// <summary>
        /// Set during AuthenticateBankClientAsync and read by the account mapping in
        /// AuthorizeReceivedOAuthCodeAsync, so authentication must run before the OAuth code is
        /// authorized for the stored identification to carry a consent.
        /// </summary>
        private string _consentId;

        protected override Banks RegistrationBank => Banks.TatraBank;

        public TatraBankProvider(ITatraBankMapper mapper,
            ITatraBankClient bankClient,
            IOAuthCallBackHandler oAuthCallBackHandler,
            IDataProvider dataProvider,
            IDateTimeService dateTimeService,
            IAuthorizationStateService authorizationStateService,
            ILogger<TatraBankProvider> logger)
            : base(mapper,
                bankClient,
                oAuthCallBackHandler,
                dataProvider,
                dateTimeService,
                authorizationStateService,
                logger)
        {
            // Without this subscription, tokens refreshed inside the client would not reach the
            // stored authorizations; Dispose removes it again.
            BankClient.AuthorizationChanged += BankClient_AuthorizationChanged;
        }

        public override void Dispose()
        {
            base.Dispose();
            BankClient.AuthorizationChanged -= BankClient_AuthorizationChanged;
        }

        protected override async Task<IAuthenticateProcess> AuthenticateBankClientAsync(IEnumerable<Guid> accountIds, AuthGuid authGuid, CancellationToken cancellationToken)
        {
            // Stored consents are looked up for all accounts at once; an entry is null when an
            // account has no valid external identification.
            var consentIdTasks = accountIds.Select(accountId => GetAccountValidConsentIdAsync(accountId, cancellationToken)).ToArray();
            await Task.WhenAll(consentIdTasks);
            var consentIds = consentIdTasks.Select(t => t.Result).ToArray();
            // The first non-null id is tried; for [null, "A", "B"] that is "A".
            _consentId = consentIds.FirstOrDefault(c => c != null);

            if (!string.IsNullOrEmpty(_consentId))
            {
                // The bank is asked whether the consent is still valid; a null consent or any
                // status other than Valid clears it so a new one is created below. Guid.Parse
                // throws if the stored id is not a GUID.
                var consent = await BankClient.GetConsentAsync(Guid.Parse(_consentId), cancellationToken);
                if (consent?.ConsentStatus != Clients.TatraBank.Models.Consents.ConsentStatus.Valid)
                {
                    _consentId = null;
                }
            }

            // True only when every account has a stored consent and all are equal: ["A","A"] gives
            // true, ["A","B"] or ["A",null] give false. With no account ids, All is true but
            // Distinct().Count() is 0, so the result is false.
            var diffConsentIds = consentIds.All(c => c != null) && consentIds
                .Distinct()
                .Count() == 1;

            // A new consent is created when no valid one exists or the accounts do not share one,
            // so a single consent covers all requested accounts.
            if (string.IsNullOrEmpty(_consentId) || !diffConsentIds)
            {
                var consentId = await BankClient.CreateConsentAsync(cancellationToken);
                _consentId = consentId.ToString();
            }

            // The client needs the consent id before the base authentication step calls the bank.
            BankClient.SetConsentId(_consentId);
            return await base.AuthenticateBankClientAsync(accountIds, authGuid, cancellationToken);
        }

        protected override Task AuthorizeReceivedOAuthCodeAsync(AuthGuid oAuthId, Guid[] requestedAccountIds, [NotNull] IAuthorizeResponse authorizeResponse, CancellationToken cancellationToken)
        {
            // After authorization the account list is read and each account yields its bank id,
            // the mapped domain account and the raw model. Its external identification is the
            // current _consentId with the bank's consent expiration date. A null account list
            // becomes an empty sequence.
            return ProcessAuthorizationAsync<Clients.TatraBank.Models.Accounts.Account>(
              oAuthId,
              requestedAccountIds,
              authorizeResponse,
              async ct => (await GetAccountsAsync(ct))?.Select(a => (a.AccountId, Mapper.MapAccount(a), a)) ?? [],
              bankAccount => (ExternalIdentificationType.WithConsent, _consentId, bankAccount.ConsentExpirationDate),
              cancellationToken);
        }

        public override async Task<IEnumerable<PaymentOrderResult>> CreatePaymentOrderAsync(Account account, IEnumerable<PaymentOrder> paymentOrders, PaymentOrderPaymentService paymentService, CancellationToken cancellationToken)
        {
            // Authentication first makes sure the client holds a consent and token for this
            // account.
            await AuthenticateAsync(account.Id, cancellationToken);
            // A bulk payment becomes one SEPA document and one result holding one item, whose
            // InstructionIdentification is the document's group header message id. Item1 of the
            // client's reply is stored as Data and Item2 as Status.
            if (paymentService == PaymentOrderPaymentService.BulkPayment)
            {
                var document = Mapper.MapPaymentOrdersToSepaV3(RegistrationBank, paymentOrders);
                var idWithStatus = await BankClient.PostBulkPaymentsAsync(document, cancellationToken);
                return new[]
                {
                    new PaymentOrderResult
                    {
                        Items = new[] {
                            new PaymentOrderItemResult
                            {
                                InstructionIdentification = document.CstmrCdtTrfInitn.GrpHdr.MsgId,
                                Status = idWithStatus.Item2,
                                Data = idWithStatus.Item1,
                            }
                        }
                    }
                };
            }
            else
            {
                // Every other payment service posts each item separately.
                return await CreatePaymentOrdersAsync(paymentOrders, cancellationToken);
            }
        }

        private async Task<IEnumerable<PaymentOrderResult>> CreatePaymentOrdersAsync(IEnumerable<PaymentOrder> paymentOrders, CancellationToken cancellationToken)
        {
            var results = new List<PaymentOrderResult>();
            foreach (var paymentOrder in paymentOrders)
            {
                var items = new List<PaymentOrderItemResult>();
                // The zero-based item position is passed to the mapper together with the order
                // header.
                for (var itemIdx = 0; itemIdx < paymentOrder.Items.Count(); itemIdx++)
                {
                    var paymentOrderItem = paymentOrder.Items.ElementAt(itemIdx);
                    var postModel = Mapper.MapPaymentOrderItemToPost(paymentOrder.Header, paymentOrderItem, itemIdx);
                    // Posts are awaited one after another; an exception ends the loop and the
                    // results collected so far are not returned.
                    var idWithStatus = await BankClient.PostPaymentAsync(paymentOrderItem.PaymentType, postModel, cancellationToken);
                    items.Add(new PaymentOrderItemResult
                    {
                        InstructionIdentification = postModel.InstructionIdentification,
                        Status = idWithStatus.Item2,
                        Data = idWithStatus.Item1
                    });
                }
                // One result per order, in input order, each with its items in input order.
                results.Add(new PaymentOrderResult { Items = items.ToArray() });
            }
            return results;
        }

        /// <summary>
        /// Operations the bank does not support throw BankOperationNotSupportedException carrying
        /// the method name rather than returning empty data.
        /// </summary>
        public override Task<PaymentOrderAuthorizationResult> CreatePaymentOrderAuthAsync(Account account, IEnumerable<PaymentOrderAuthorization> paymentOrderAuthorizations, CancellationToken cancellationToken)
        {
            throw new BankOperationNotSupportedException(nameof(CreatePaymentOrderAuthAsync));
        }

        public override Task<AccountStatements> GetLastStatementsAsync(Account account, StatementFormat format, CancellationToken cancellationToken)
        {
            throw new BankOperationNotSupportedException(nameof(GetLastStatementsAsync));
        }

        public override Task<AccountTransactions> GetLastTransactionsAsync(Account account, CancellationToken cancellationToken)
        {
            throw new BankOperationNotSupportedException(nameof(GetLastTransactionsAsync));
        }

        public override Task UpdateLastTransactionsSetAsync(Account account, CancellationToken cancellationToken)
        {
            throw new BankOperationNotSupportedException(nameof(UpdateLastTransactionsSetAsync));
        }

        public override async Task<PaymentOrderAuthStatusResult> GetPaymentOrderAuthStatusAsync(Account account, PaymentOrderPaymentService paymentService, PaymentType paymentType, string paymentId, string authorizationId, CancellationToken cancellationToken)
        {
            await AuthenticateAsync(account.Id, cancellationToken);
            // The client reply is returned unchanged in Data; the status of an authorization is
            // addressed by both payment id and authorization id.
            var status = await BankClient.GetPaymentAuthorizationStatusAsync(paymentService, paymentType, paymentId, authorizationId, cancellationToken);
            return new() { Data = status };
        }

        public override async Task<PaymentOrderStatusResult> GetPaymentOrderStatusAsync(Account account, PaymentOrderPaymentService paymentService, PaymentType paymentType, string paymentId, CancellationToken cancellationToken)
        {
            await AuthenticateAsync(account.Id, cancellationToken);
            // Service and payment type are passed through so the client can address the right
            // payment resource.
            var paymentStatus = await BankClient.GetPaymentStatusAsync(paymentService, paymentType, paymentId, cancellationToken);
            return new() { Data = paymentStatus };
        }

        public override Task<IEnumerable<AccountStatements>> GetStatementsAsync(Account account, int year, AccountStatementPeriod period, int sequence, DateOnly date, DateTimeOffset from, DateTimeOffset to, StatementFormat format, CancellationToken token)
        {
            throw new BankOperationNotSupportedException(nameof(GetStatementsAsync));
        }

        public override async Task<AccountTransactions> GetTransactionsAsync(Account account, DateTimeOffset from, DateTimeOffset to, CancellationToken cancellationToken)
        {
            await AuthenticateAsync(account.Id, cancellationToken);
            // The external identification saved at authorization holds the bank's own account id
            // used for the request.
            var extId = await GetExternalIdentificationAsync(account.Id, cancellationToken);
            // Only the date parts of from and to are sent to the bank, while the full values are
            // given to the mapper along with the account's number, bank code, IBAN, BIC and
            // currency.
            var transactions = await BankClient.GetTransactionsAsync(extId.ExtAccountId, from.Date, to.Date, cancellationToken);
            return Mapper.MapAccountTransactions(transactions, account.AccountNumber, account.BankCode, account.Iban, account.Bic, account.Currency, from, to);
        }

        private async Task<string> GetAccountValidConsentIdAsync(Guid accountId, CancellationToken cancellationToken)
        {
            // The last of the returned valid identifications supplies the consent id, which may
            // itself be null; no identifications yields null, which AuthenticateBankClientAsync
            // treats as no consent.
            var extIds = await DataProvider.GetAccountValidExternalIdentificationsAsync(accountId, cancellationToken);
            if (!extIds.Any())
            {
                return null;
            }
            return extIds.Last().ConsentId;
        }

        private Task<IEnumerable<Clients.TatraBank.Models.Accounts.Account>> GetAccountsAsync(CancellationToken cancellationToken)
        {
            return BankClient.GetAccountsAsync(cancellationToken);
        }

        /// <summary>
        /// Matches the client's event signature and forwards the old refresh token so the base can
        /// find and update the authorizations that used it.
        /// </summary>
        private Task BankClient_AuthorizationChanged(string oldRefreshToken, Clients.Base.OAuth2.Interfaces.IAuthorizeResponse authorizeResponse, CancellationToken cancellationToken)
        {
            return UpdateAuthorizationsAsync(oldRefreshToken, authorizeResponse, cancellationToken);
        }
    }
}
