/*
 * Defines persistence for accounts, API keys, authorizations and external identifications. Create
 * methods take separate DomainCreate input models and return either the new Guid or the created
 * domain object. Update methods take the full domain model. Deleting an account or authorization
 * returns nothing, while deleting an API key or external identification returns a bool.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;

using DomainCreate = Sollaren.BankAgregator.Definition.DomainModels.Create;
namespace Sollaren.BankAgregator.Providers.Interfaces;


public interface IDataProvider
{

    Task<Guid> CreateAccountAsync(DomainCreate.Account account, CancellationToken cancellationToken);
    Task UpdateAccountAsync(Account account, CancellationToken cancellationToken);

    Task DeleteAccountAsync(Guid accountId, CancellationToken cancellationToken);

    /// <summary>
    /// Looks up accounts registered at one bank by (Iban, Currency) pairs, so the same IBAN in two
    /// currencies is treated as two accounts.
    /// </summary>
    Task<IEnumerable<Account>> GetAccountsAsync(Banks registrationBank, IEnumerable<(string Iban, string Currency)> accounts, CancellationToken cancellationToken);
    Task<IEnumerable<Account>> GetAccountsAsync(IEnumerable<Guid> accountIds, CancellationToken cancellationToken);

    /// <summary>
    /// Overload with no filter, returning every stored account.
    /// </summary>
    Task<IEnumerable<Account>> GetAccountsAsync(CancellationToken cancellationToken);

    Task<Account> GetAccountAsync(Guid accountId, CancellationToken cancellationToken);

    /// <summary>
    /// Answers existence without loading the account, unlike GetAccountAsync.
    /// </summary>
    Task<bool> AccountExistsAsync(Guid accountId, CancellationToken cancellationToken);

    Task<IEnumerable<ApiKey>> GetApiKeysAsync(Guid accountId, CancellationToken cancellationToken);
    /// <summary>
    /// An API key is addressed by both its own id and its account id.
    /// </summary>
    Task<ApiKey> GetApiKeyAsync(Guid accountId, Guid apiKeyId, CancellationToken cancellationToken);
    Task<ApiKey> CreateApiKeyAsync(DomainCreate.ApiKey apiKey, CancellationToken cancellationToken);
    Task UpdateApiKeyAsync(ApiKey apiKey, CancellationToken cancellationToken);
    Task<bool> DeleteApiKeyAsync(Guid apiKeyId, CancellationToken cancellationToken);


    Task<Guid> CreateAuthorizationAsync(DomainCreate.Authorization authorization, CancellationToken cancellationToken);
    Task UpdateAuthorizationAsync(Authorization authorization, CancellationToken cancellationToken);
    Task DeleteAuthorizationAsync(Guid authorizationId, CancellationToken cancellationToken);
    /// <summary>
    /// Both overloads take Guids, so the argument count decides which one runs: two Guids mean
    /// account plus authorization id, and one Guid means an authorization request id.
    /// </summary>
    Task<Authorization> GetAuthorizationAsync(Guid accountId, Guid authorizationId, CancellationToken cancellationToken);
    /// <summary>
    /// The singular and plural "Valid" variants filter by validity, whereas
    /// GetAccountAuthorizationsAsync returns all of an account's authorizations.
    /// </summary>
    Task<Authorization> GetValidAuthorizationAsync(Guid accountId, CancellationToken cancellationToken);
    Task<IEnumerable<Authorization>> GetValidAuthorizationsAsync(Guid accountId, CancellationToken cancellationToken);
    Task<IEnumerable<Authorization>> GetAuthorizationsAsync(Guid authorizationRequestId, CancellationToken cancellationToken);
    /// <summary>
    /// Finds authorizations by refresh token instead of by id.
    /// </summary>
    Task<IEnumerable<Authorization>> GetAuthorizationsAsync(string refreshToken, CancellationToken cancellationToken);
    Task<IEnumerable<Authorization>> GetAccountAuthorizationsAsync(Guid accountId, CancellationToken cancellationToken);
    Task<Authorization> GetAuthorizationAsync(Guid authorizationRequestId, CancellationToken cancellationToken);

    Task<ExternalIdentification> CreateExtIdentificationAsync(DomainCreate.ExternalIdentification extIdentification, CancellationToken cancellationToken);
    Task UpdateExtIdentificationAsync(ExternalIdentification externalIdentification, CancellationToken cancellationToken);
    Task<bool> DeleteExtIdentificationAsync(Guid externalIdentificationId, CancellationToken cancellationToken);
    Task<IEnumerable<ExternalIdentification>> GetExtIdentificationsAsync(Guid accountId, CancellationToken cancellationToken);

    /// <summary>
    /// Overloads here select by account plus identification id, by account alone, or by
    /// authorization request id (plural).
    /// </summary>
    Task<ExternalIdentification> GetExternalIdentificationAsync(Guid accountId, Guid externalIdentificationId, CancellationToken cancellationToken);
    Task<ExternalIdentification> GetExternalIdentificationAsync(Guid accountId, CancellationToken cancellationToken);
    Task<IEnumerable<ExternalIdentification>> GetExternalIdentificationsAsync(Guid authorizationRequestId, CancellationToken cancellationToken);
    Task<IEnumerable<ExternalIdentification>> GetAccountValidExternalIdentificationsAsync(Guid accountId, CancellationToken cancellationToken);
}
