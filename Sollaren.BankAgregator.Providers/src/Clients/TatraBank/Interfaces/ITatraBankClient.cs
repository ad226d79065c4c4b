/*
 * Declares the Tatra bank client on top of the OAuth2 client contract: consent creation and
 * lookup, account and transaction reads, and payment initiation and status queries.
 * CreateConsentAsync returns a Guid and GetConsentAsync takes one. SetConsentId takes the consent
 * id as a string. GetAccountsAsync and GetTransactionsAsync take no consent argument.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.SharedModels.Pain.V03;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Accounts;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Consents;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Payments;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Transactions;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Interfaces;

public interface ITatraBankClient : IOAuth2BankClient
{
    void SetConsentId(string consentId);
    Task<GetConsentsResponse> GetConsentAsync(Guid consentId, CancellationToken cancellationToken);
    Task<Guid> CreateConsentAsync(CancellationToken cancellationToken);
    Task<IEnumerable<Account>> GetAccountsAsync(CancellationToken cancellationToken);
    Task<IEnumerable<TransactionDetail>> GetTransactionsAsync(string accountId, DateTime from, DateTime to, CancellationToken cancellationToken);
    /// <summary>
    /// Bulk payments go out as a single pain V03 Document. Both post methods return the payment id
    /// together with the HTTP status code of the response.
    /// </summary>
    Task<(string Id, System.Net.HttpStatusCode StatusCode)> PostBulkPaymentsAsync(Document document, CancellationToken cancellationToken);
    Task<(string Id, HttpStatusCode StatusCode)> PostPaymentAsync(PaymentType paymentType, PostPaymentInitiation postPaymentInitiation, CancellationToken cancellationToken);
    /// <summary>
    /// Authorization status needs the authorization id as well as the payment id. The payment
    /// service and payment type are passed in the same way as for GetPaymentStatusAsync.
    /// </summary>
    Task<string> GetPaymentAuthorizationStatusAsync(PaymentOrderPaymentService paymentService, PaymentType paymentType, string paymentId, string authorizationId, CancellationToken cancellationToken);
    Task<string> GetPaymentStatusAsync(PaymentOrderPaymentService paymentService, PaymentType paymentType, string paymentId, CancellationToken cancellationToken);
}
