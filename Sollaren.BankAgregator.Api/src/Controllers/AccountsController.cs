/*
 * Exposes the HTTP surface for accounts and their sub-resources: API keys, certificates and
 * tokens, external identifications, transactions, statements and payment orders. Every action
 * binds values from the route, query string or body and passes them, with the request's
 * cancellation token, to one of seven operation services. The action then returns that service's
 * Task<IActionResult> without awaiting or changing it, so status codes and payloads come entirely
 * from the service. Each service is held behind a Lazy wrapper and read only through a private
 * property, so an action touches only the service its group needs. The controller keeps no other
 * state and imposes no call order between actions.
 */
using Microsoft.AspNetCore.Mvc;
using Sollaren.BankAgregator.Api.Interfaces.Services;
using Sollaren.BankAgregator.Definition;
using Sollaren.BankAgregator.Definition.Dto;
using Sollaren.BankAgregator.Definition.Dto.Accounts;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;
using Sollaren.BankAgregator.Definition.Dto.Accounts.CertificatesAndTokens;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Statements;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Transactions;

namespace Sollaren.BankAgregator.Api.Controllers;

/// <summary>
/// ApiController turns model-binding failures into automatic 400 responses before an action runs,
/// for example a route segment that cannot be parsed as the Guid an action expects. The class-level
/// "accounts" route is prefixed to every action template, so "{accountId}/apiKeys" is served at
/// accounts/{accountId}/apiKeys.
/// </summary>
[ApiController]
[Route("accounts")]
public class AccountsController : ControllerBase
{
    /// <summary>
    /// Each field stores the wrapper, not the service. Reading Value on one wrapper produces its
    /// service without producing the other six.
    /// </summary>
    private readonly Lazy<IAccountOperationsService> _accountOperationsServiceLazy;
    private readonly Lazy<ITransactionOperationsService> _transactionOperationsServiceLazy;
    private readonly Lazy<IPaymentOrderOperationsService> _paymentOrderOperationsServiceLazy;
    private readonly Lazy<IStatementOperationsService> _statementOperationsServiceLazy;
    private readonly Lazy<IExternalIdentificationOperationsService> _externalIdentificationOperationsServiceLazy;
    private readonly Lazy<ICertificateAndTokenOperationsService> _certificateAndTokenOperationsServiceLazy;
    private readonly Lazy<IApiKeyOperationsService> _apiKeyOperationsServiceLazy;

    /// <summary>
    /// These properties are the only way the actions reach a service. Lazy&lt;T&gt;.Value yields
    /// the same instance on every read of one wrapper, so repeated reads within this controller
    /// instance reuse it.
    /// </summary>
    private IAccountOperationsService AccountOperationsService => _accountOperationsServiceLazy.Value;
    private ITransactionOperationsService TransactionOperationsService => _transactionOperationsServiceLazy.Value;
    private IPaymentOrderOperationsService PaymentOrderOperationsService => _paymentOrderOperationsServiceLazy.Value;
    private IStatementOperationsService StatementOperationsService => _statementOperationsServiceLazy.Value;
    private IExternalIdentificationOperationsService ExternalIdentificationOperationsService =>
        _externalIdentificationOperationsServiceLazy.Value;

    private ICertificateAndTokenOperationsService CertificateAndTokenOperationsService =>
        _certificateAndTokenOperationsServiceLazy.Value;

    private IApiKeyOperationsService ApiKeyOperationsService => _apiKeyOperationsServiceLazy.Value;

    /// <summary>
    /// All seven wrappers are required, and each is null-checked separately so the exception names
    /// the exact missing argument. Only the wrappers are checked here; a service that fails to
    /// build surfaces later, on the first Value read inside an action.
    /// </summary>
    public AccountsController(Lazy<IAccountOperationsService> accountOperationsServiceLazy,
        Lazy<ITransactionOperationsService> transactionOperationsServiceLazy,
        Lazy<IPaymentOrderOperationsService> paymentOrderOperationsServiceLazy,
        Lazy<IStatementOperationsService> statementOperationsServiceLazy,
        Lazy<IExternalIdentificationOperationsService> externalIdentificationOperationsServiceLazy,
        Lazy<ICertificateAndTokenOperationsService> certificateAndTokenOperationsServiceLazy,
        Lazy<IApiKeyOperationsService> apiKeyOperationsServiceLazy)
    {
        // Failing fast in the constructor keeps every property free of null checks. Without it, a
        // null wrapper would throw NullReferenceException only when its action is first called.
        _accountOperationsServiceLazy = accountOperationsServiceLazy ??
                                        throw new ArgumentNullException(nameof(accountOperationsServiceLazy));
        _transactionOperationsServiceLazy = transactionOperationsServiceLazy ??
                                            throw new ArgumentNullException(
                                                nameof(transactionOperationsServiceLazy));
        _paymentOrderOperationsServiceLazy = paymentOrderOperationsServiceLazy ??
                                             throw new ArgumentNullException(
                                                 nameof(paymentOrderOperationsServiceLazy));
        _statementOperationsServiceLazy = statementOperationsServiceLazy ??
                                          throw new ArgumentNullException(nameof(statementOperationsServiceLazy));
        _externalIdentificationOperationsServiceLazy = externalIdentificationOperationsServiceLazy ??
                                                       throw new ArgumentNullException(
                                                           nameof(externalIdentificationOperationsServiceLazy));
        _certificateAndTokenOperationsServiceLazy = certificateAndTokenOperationsServiceLazy ??
                                                    throw new ArgumentNullException(
                                                        nameof(certificateAndTokenOperationsServiceLazy));
        _apiKeyOperationsServiceLazy = apiKeyOperationsServiceLazy ??
                                       throw new ArgumentNullException(nameof(apiKeyOperationsServiceLazy));
    }

    /// <summary>
    /// POST on the bare "accounts" route creates an account from the request body. The
    /// ProducesResponseType attributes here and on every action only describe responses for API
    /// metadata such as OpenAPI. They do not enforce the status codes the service returns.
    /// </summary>
    [HttpPost]
    [ProducesResponseType<PostAccountResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> PostAccountAsync([FromBody] PostAccount postAccount,
        CancellationToken cancellationToken) =>
        AccountOperationsService.PostAccountAsync(postAccount, cancellationToken);

    /// <summary>
    /// Updates the account named by the route Guid. The id comes from the route, not from the body,
    /// so the service receives both and must reconcile them.
    /// </summary>
    [HttpPut("{accountId}")]
    [ProducesResponseType<PutAccountResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> PutAccountAsync([FromRoute] Guid accountId, [FromBody] PutAccount putAccount,
        CancellationToken cancellationToken) =>
        AccountOperationsService.PutAccountAsync(accountId, putAccount, cancellationToken);

    /// <summary>
    /// The literal "authorizations" segment sits in front of the parameter. ASP.NET Core routing
    /// ranks literal segments above parameters, so GET accounts/authorizations/{x} reaches this
    /// action instead of a "{accountId}/..." template that would read "authorizations" as an
    /// account id.
    /// </summary>
    [HttpGet("authorizations/{accountId}")]
    [ProducesResponseType<GetAuthorizationsResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> GetAuthorizationsAsync([FromRoute] Guid accountId, CancellationToken cancellationToken) =>
        AccountOperationsService.GetAuthorizationsAsync(accountId, cancellationToken);

    /// <summary>
    /// Has no id in the route, so whatever identifies the account or authorization travels inside
    /// the PutAuthorization body. The declared success payload is Authentication rather than a
    /// dedicated result type.
    /// </summary>
    [HttpPut("authorizations")]
    [ProducesResponseType<Authentication>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> PutAccountAuthorizationAsync([FromBody] PutAuthorization authorization,
        CancellationToken cancellationToken) =>
        AccountOperationsService.PutAccountAuthorizationAsync(authorization, cancellationToken);

    /// <summary>
    /// The authorization id binds to AuthGuid instead of Guid, so how the segment is parsed and
    /// validated depends on that type's binding. A value it cannot bind produces the automatic 400.
    /// </summary>
    [HttpGet("authorizations/{authorizationId}/status")]
    [ProducesResponseType<AuthorizationState>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> GetAccountAuthorizationStatusAsync([FromRoute] AuthGuid authorizationId,
        CancellationToken cancellationToken) =>
        AccountOperationsService.GetAccountAuthorizationStatusAsync(authorizationId, cancellationToken);

    /// <summary>
    /// Returns a single account, but its declared success type is GetAccountsResult, the same type
    /// as the list endpoint. Clients should expect that shape for both.
    /// </summary>
    [HttpGet("{accountId}")]
    [ProducesResponseType<GetAccountsResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> GetAccountAsync([FromRoute] Guid accountId, CancellationToken cancellationToken) =>
        AccountOperationsService.GetAccountAsync(accountId, cancellationToken);

    /// <summary>
    /// Takes no filter or paging input. Whatever the service returns for the unparameterized list
    /// is passed straight through.
    /// </summary>
    [HttpGet]
    [ProducesResponseType<GetAccountsResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> GetAccountsAsync(CancellationToken cancellationToken) =>
        AccountOperationsService.GetAccountsAsync(cancellationToken);

    /// <summary>
    /// DELETE on the same template as the single-account GET and PUT. The HTTP verb alone picks
    /// between the three actions.
    /// </summary>
    [HttpDelete("{accountId}")]
    [ProducesResponseType<DeleteAccountResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> DeleteAccountAsync([FromRoute] Guid accountId, CancellationToken cancellationToken) =>
        AccountOperationsService.DeleteAccountAsync(accountId, cancellationToken);

    #region ApiKeys

    /// <summary>
    /// Lists the API keys belonging to the account in the route. Every API key action passes the
    /// account id, so the service can scope key lookups to that account.
    /// </summary>
    [HttpGet("{accountId}/apiKeys")]
    [ProducesResponseType<GetApiKeysResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> GetApiKeysAsync([FromRoute] Guid accountId, CancellationToken cancellationToken) =>
        ApiKeyOperationsService.GetApiKeysAsync(accountId, cancellationToken);

    /// <summary>
    /// Creates a key under the route account from the PostApiKey body. The generated key id is
    /// expected in PostApiKeyResult, since the request carries none.
    /// </summary>
    [HttpPost("{accountId}/apiKeys")]
    [ProducesResponseType<PostApiKeyResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> PostApiKeyAsync([FromRoute] Guid accountId, [FromBody] PostApiKey postApiKey,
        CancellationToken cancellationToken) =>
        ApiKeyOperationsService.PostApiKeyAsync(accountId, postApiKey, cancellationToken);

    /// <summary>
    /// Needs both the account id and the key id. The service can therefore reject a key id that
    /// exists but belongs to a different account.
    /// </summary>
    [HttpPut("{accountId}/apiKeys/{apiKeyId}")]
    [ProducesResponseType<PutApiKeyResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> PutApiKeyAsync([FromRoute] Guid accountId, [FromRoute] Guid apiKeyId,
        [FromBody] PutApiKey putApiKey, CancellationToken cancellationToken) =>
        ApiKeyOperationsService.PutApiKeyAsync(accountId, apiKeyId, putApiKey, cancellationToken);

    /// <summary>
    /// Deletes one key. Like the PUT, it carries both ids and defers any ownership check to the
    /// service.
    /// </summary>
    [HttpDelete("{accountId}/apiKeys/{apiKeyId}")]
    [ProducesResponseType<DeleteApiKeyResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> DeleteApiKeyAsync([FromRoute] Guid accountId, [FromRoute] Guid apiKeyId,
        CancellationToken cancellationToken) =>
        ApiKeyOperationsService.DeleteApiKeyAsync(accountId, apiKeyId, cancellationToken);

    #endregion

    #region CertificatesAndTokens

    /// <summary>
    /// Registers a certificate for the account. Certificates and tokens share one service, and
    /// their update routes are keyed by an authorization id, not a certificate or token id.
    /// </summary>
    [HttpPost("{accountId}/certificates")]
    [ProducesResponseType<PostCertificateResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> PostCertificateAsync([FromRoute] Guid accountId,
        [FromBody] PostCertificate postCertificate, CancellationToken cancellationToken) =>
        CertificateAndTokenOperationsService.PostCertificateAsync(accountId, postCertificate, cancellationToken);

    /// <summary>
    /// The second route Guid is named authorizationId, so a certificate is addressed through the
    /// authorization it created. It is not addressed by a separate certificate identifier.
    /// </summary>
    [HttpPut("{accountId}/certificates/{authorizationId}")]
    [ProducesResponseType<PutCertificateResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> PutCertificateAsync([FromRoute] Guid accountId, [FromRoute] Guid authorizationId,
        [FromBody] PutCertificate putCertificate, CancellationToken cancellationToken) =>
        CertificateAndTokenOperationsService.PutCertificateAsync(accountId, authorizationId, putCertificate,
            cancellationToken);

    /// <summary>
    /// Token counterpart of PostCertificateAsync, handled by the same service and keyed to the
    /// route account.
    /// </summary>
    [HttpPost("{accountId}/tokens")]
    [ProducesResponseType<PostTokenResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> PostTokenAsync([FromRoute] Guid accountId, [FromBody] PostToken postToken,
        CancellationToken cancellationToken) =>
        CertificateAndTokenOperationsService.PostTokenAsync(accountId, postToken, cancellationToken);

    /// <summary>
    /// Token counterpart of PutCertificateAsync. It addresses the token through the authorization
    /// id in the route.
    /// </summary>
    [HttpPut("{accountId}/tokens/{authorizationId}")]
    [ProducesResponseType<PutTokenResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> PutTokenAsync([FromRoute] Guid accountId, [FromRoute] Guid authorizationId,
        [FromBody] PutToken putToken, CancellationToken cancellationToken) =>
        CertificateAndTokenOperationsService.PutTokenAsync(accountId, authorizationId, putToken, cancellationToken);

    /// <summary>
    /// The only delete in this group and the removal path for both certificates and tokens. It
    /// works because both are addressed by authorizationId under /authorizations/, not under
    /// /certificates/ or /tokens/.
    /// </summary>
    [HttpDelete("{accountId}/authorizations/{authorizationId}")]
    [ProducesResponseType<DeleteAuthorizationResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> DeleteAuthorizationAsync([FromRoute] Guid accountId, [FromRoute] Guid authorizationId,
        CancellationToken cancellationToken) =>
        CertificateAndTokenOperationsService.DeleteAuthorizationAsync(accountId, authorizationId, cancellationToken);

    #endregion

    #region ExternalIdentifications

    /// <summary>
    /// Lists external identifications linked to the account. The route segment is spelled
    /// "extIdentifications", and clients must use that exact form.
    /// </summary>
    [HttpGet("{accountId}/extIdentifications")]
    [ProducesResponseType<GetExternalIdentificationsResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> GetExternalIdentificationsAsync([FromRoute] Guid accountId,
        CancellationToken cancellationToken) =>
        ExternalIdentificationOperationsService.GetExternalIdentificationsAsync(accountId, cancellationToken);

    /// <summary>
    /// Creates an external identification under the route account from the request body. The method
    /// name is plural, but it passes one PostExternalIdentification object.
    /// </summary>
    [HttpPost("{accountId}/extIdentifications")]
    [ProducesResponseType<PostExternalIdentificationResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> PostExternalIdentificationsAsync([FromRoute] Guid accountId,
        [FromBody] PostExternalIdentification postExternalIdentification, CancellationToken cancellationToken) =>
        ExternalIdentificationOperationsService.PostExternalIdentificationsAsync(accountId,
            postExternalIdentification, cancellationToken);

    /// <summary>
    /// Updates one external identification. Both route Guids reach the service, so the
    /// identification can be checked against the account.
    /// </summary>
    [HttpPut("{accountId}/extIdentifications/{externalIdentificationId}")]
    [ProducesResponseType<PutExternalIdentificationResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> PutExternalIdentificationAsync([FromRoute] Guid accountId,
        [FromRoute] Guid externalIdentificationId, [FromBody] PutExternalIdentification putExternalIdentification,
        CancellationToken cancellationToken) =>
        ExternalIdentificationOperationsService.PutExternalIdentificationAsync(accountId, externalIdentificationId,
            putExternalIdentification, cancellationToken);

    /// <summary>
    /// Removes one external identification, scoped by the same pair of route ids as the PUT.
    /// </summary>
    [HttpDelete("{accountId}/extIdentifications/{externalIdentificationId}")]
    [ProducesResponseType<DeleteExternalIdentificationResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> DeleteExternalIdentificationAsync([FromRoute] Guid accountId,
        [FromRoute] Guid externalIdentificationId, CancellationToken cancellationToken) =>
        ExternalIdentificationOperationsService.DeleteExternalIdentificationAsync(accountId,
            externalIdentificationId, cancellationToken);

    #endregion

    #region Transactions

    /// <summary>
    /// GetAccountTransactions is bound with FromQuery, so its properties are filled from
    /// query-string keys that match its property names. This is the only action here whose metadata
    /// declares no 400 response, although the automatic 400 still applies to a malformed accountId.
    /// </summary>
    [HttpGet("{accountId}/transactions")]
    [ProducesResponseType<AccountTransactionsResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> GetTransactionsAsync([FromRoute] Guid accountId,
        [FromQuery] GetAccountTransactions getAccountTransactions, CancellationToken cancellationToken) =>
        TransactionOperationsService.GetTransactionsAsync(accountId, getAccountTransactions, cancellationToken);

    /// <summary>
    /// Takes no query object. The service alone decides which transactions count as "last" for the
    /// account.
    /// </summary>
    [HttpGet("{accountId}/lastTransactions")]
    [ProducesResponseType<AccountTransactionsResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> GetAccountLastTransactionsAsync([FromRoute] Guid accountId,
        CancellationToken cancellationToken) =>
        TransactionOperationsService.GetAccountLastTransactionsAsync(accountId, cancellationToken);

    /// <summary>
    /// Although this is a PUT, its input object is bound from the query string, not the body, so
    /// callers must send the values as query parameters. Success is declared as a bare 200 with no
    /// typed payload.
    /// </summary>
    [HttpPut("{accountId}/lastTransactionsSet")]
    [ProducesResponseType(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> PutAccountLastTransactionsSetAsync([FromRoute] Guid accountId,
        [FromQuery] PutAccountLastTransactionsSet putAccountLastTransactionsSet, CancellationToken cancellationToken) =>
        TransactionOperationsService.PutAccountLastTransactionsSetAsync(accountId, putAccountLastTransactionsSet,
            cancellationToken);

    #endregion

    #region Statements

    /// <summary>
    /// Mirrors the transactions query action. Filter values for statements come from the query
    /// string through GetAccountStatements.
    /// </summary>
    [HttpGet("{accountId}/statements")]
    [ProducesResponseType<AccountStatementsResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> GetAccountStatementsAsync([FromRoute] Guid accountId,
        [FromQuery] GetAccountStatements getAccountStatements, CancellationToken cancellationToken) =>
        StatementOperationsService.GetAccountStatementsAsync(accountId, getAccountStatements, cancellationToken);

    /// <summary>
    /// This is the only action with a default for the cancellation token. Model binding still
    /// supplies the request's abort token, so the default matters only when the method is called
    /// directly.
    /// </summary>
    [HttpGet("{accountId}/lastStatements")]
    [ProducesResponseType<AccountStatementsResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> GetAccountLastStatementsAsync([FromRoute] Guid accountId,
        [FromQuery] GetAccountLastStatements getAccountLastStatements,
        CancellationToken cancellationToken = default) =>
        StatementOperationsService.GetAccountLastStatementsAsync(accountId, getAccountLastStatements,
            cancellationToken);

    #endregion

    #region PaymentOrders

    /// <summary>
    /// Submits a payment order for the route account from the PostAccountPaymentOrder body. The
    /// result type is expected to carry whatever the status endpoints below need.
    /// </summary>
    [HttpPost("{accountId}/paymentOrders")]
    [ProducesResponseType<PostAccountPaymentOrderResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> PostAccountPaymentOrderAsync([FromRoute] Guid accountId,
        [FromBody] PostAccountPaymentOrder postAccountPaymentOrder, CancellationToken cancellationToken) =>
        PaymentOrderOperationsService.PostAccountPaymentOrderAsync(accountId, postAccountPaymentOrder,
            cancellationToken);

    /// <summary>
    /// Authorizes payment orders through a fixed "authorization" segment with no id in the route.
    /// The identifying data is inside PutAccountPaymentOrderAuthorization.
    /// </summary>
    [HttpPut("{accountId}/paymentOrders/authorization")]
    [ProducesResponseType<PutAccountPaymentOrderAuthorizationResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> PutAccountPaymentOrderAuthorizationAsync([FromRoute] Guid accountId,
        [FromBody] PutAccountPaymentOrderAuthorization putAccountPaymentOrderAuthorization,
        CancellationToken cancellationToken) =>
        PaymentOrderOperationsService.PutAccountPaymentOrderAuthorizationAsync(accountId,
            putAccountPaymentOrderAuthorization, cancellationToken);

    /// <summary>
    /// paymentId binds as a plain string, unlike the Guid ids elsewhere, so any non-empty segment
    /// reaches the service and no format check happens at binding. Extra status parameters come
    /// from the query string.
    /// </summary>
    [HttpGet("{accountId}/paymentOrders/{paymentId}/status")]
    [ProducesResponseType<GetAccountPaymentOrderStatusResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> GetAccountPaymentOrderStatusAsync([FromRoute] Guid accountId,
        [FromRoute] string paymentId, [FromQuery] GetAccountPaymentOrdersStatus getAccountPaymentOrdersStatus,
        CancellationToken cancellationToken) =>
        PaymentOrderOperationsService.GetAccountPaymentOrderStatusAsync(accountId, paymentId,
            getAccountPaymentOrdersStatus, cancellationToken);

    /// <summary>
    /// The literal "authorization" segment outranks the "{paymentId}" parameter in routing
    /// precedence. So accounts/{id}/paymentOrders/authorization/{x}/status reaches this action, not
    /// the payment status action with "authorization" as its paymentId. Here too the authorization
    /// id is an unvalidated string.
    /// </summary>
    [HttpGet("{accountId}/paymentOrders/authorization/{authorizationId}/status")]
    [ProducesResponseType<GetAccountPaymentOrderAuthorizationStatusResult>(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public Task<IActionResult> GetAccountPaymentOrderAuthorizationStatusAsync([FromRoute] Guid accountId,
        [FromRoute] string authorizationId,
        [FromQuery] GetAccountPaymentOrderAuthorizationStatus getAccountPaymentOrderAuthorizationStatus,
        CancellationToken cancellationToken) =>
        PaymentOrderOperationsService.GetAccountPaymentOrderAuthorizationStatusAsync(accountId, authorizationId,
            getAccountPaymentOrderAuthorizationStatus, cancellationToken);

    #endregion
}
