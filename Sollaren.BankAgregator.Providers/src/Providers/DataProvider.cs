/*
 * Stores and reads accounts, API keys, authorizations and external identifications, converting
 * between domain models and data-layer entities through a mapper and one generic repository per
 * entity type. Reads query a repository with a predicate and map each returned entity to a domain
 * model. Creates map a create model to an entity, add it, then return its Id or a freshly mapped
 * domain model. Updates load the stored entity, copy the caller's values onto it, save it, then
 * copy the saved state back into the caller's object, so the argument is changed in place. Deletes
 * share one helper that looks the entity up first and reports whether it removed anything.
 */
using Sollaren.BankAgregator.Data.Interfaces;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Providers.Interfaces;
using Sollaren.BankAgregator.Providers.Interfaces.Mappers;
using Account = Sollaren.BankAgregator.Data.Models.Account;
using DomainModelAccount = Sollaren.BankAgregator.Definition.DomainModels.Account;
using DomainCreateModelAccount = Sollaren.BankAgregator.Definition.DomainModels.Create.Account;
using ApiKey = Sollaren.BankAgregator.Data.Models.ApiKey;
using DomainModelApiKey = Sollaren.BankAgregator.Definition.DomainModels.ApiKey;
using DomainCreateModelApiKey = Sollaren.BankAgregator.Definition.DomainModels.Create.ApiKey;
using Authorization = Sollaren.BankAgregator.Data.Models.Authorization;
using DomainModelAuthorization = Sollaren.BankAgregator.Definition.DomainModels.Authorization;
using DomainCreateModelAuthorization = Sollaren.BankAgregator.Definition.DomainModels.Create.Authorization;
using ExtIdentification = Sollaren.BankAgregator.Data.Models.ExtIdentification;
using DomainModelExternalIdentification = Sollaren.BankAgregator.Definition.DomainModels.ExternalIdentification;
using DomainCreateModelExternalIdentification = Sollaren.BankAgregator.Definition.DomainModels.Create.ExternalIdentification;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;

namespace Sollaren.BankAgregator.Providers.Providers;

/// <summary>
/// Holds no state beyond the injected dependencies, so each call works only through the
/// repositories, the mapper and the clock.
/// </summary>
public class DataProvider : IDataProvider
{
    /// <summary>
    /// Each entity type has its own repository; no method here spans two repositories in one call.
    /// </summary>
    private readonly IRepository<Account> _accountRepository;
    private readonly IRepository<ApiKey> _apiKeyRepository;
    private readonly IRepository<Authorization> _authorizationRepository;
    private readonly IRepository<ExtIdentification> _extIdentificationRepository;
    /// <summary>
    /// Supplies the UtcNow value that the validity filters compare against the UTC ValidTo columns.
    /// </summary>
    private readonly IDateTimeService _dateTimeService;
    /// <summary>
    /// Maps in both directions; some overloads return new objects and others copy values into an
    /// instance passed in, which the update methods rely on.
    /// </summary>
    private readonly IDataProviderMapper _mapper;
    
    /// <summary>
    /// Each dependency is checked for null with ArgumentNullException, so every field is non-null
    /// once construction succeeds.
    /// </summary>
    public DataProvider(IRepository<Account> accountRepository,
        IRepository<ApiKey> apiKeyRepository,
        IRepository<Authorization> authorizationRepository,
        IRepository<ExtIdentification> extIdentificationRepository,
        IDateTimeService dateTimeService,
        IDataProviderMapper mapper)
    {
        _accountRepository = accountRepository ?? throw new ArgumentNullException(nameof(accountRepository));
        _apiKeyRepository = apiKeyRepository ?? throw new ArgumentNullException(nameof(apiKeyRepository));
        _authorizationRepository = authorizationRepository ?? throw new ArgumentNullException(nameof(authorizationRepository));
        _extIdentificationRepository = extIdentificationRepository ?? throw new ArgumentNullException(nameof(extIdentificationRepository));
        _dateTimeService = dateTimeService ?? throw new ArgumentNullException(nameof(dateTimeService));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }




    #region Accounts



    /// <summary>
    /// The Id is read from the entity after AddAsync completes, so the caller gets whatever value
    /// the entity holds once the add has run.
    /// </summary>
    public async Task<Guid> CreateAccountAsync(DomainCreateModelAccount account, CancellationToken cancellationToken)
    {
        Account dbAccount = _mapper.MapDalAccount(account);

        await _accountRepository.AddAsync(dbAccount, cancellationToken);

        return dbAccount.Id;
    }

    /// <summary>
    /// If no stored account has account.Id, the method returns without saving or changing the
    /// argument. The order matters: map onto the entity, persist, then map back, so the caller's
    /// object ends up matching what was saved.
    /// </summary>
    public async Task UpdateAccountAsync(DomainModelAccount account, CancellationToken cancellationToken)
    {
        Account? dalAccount = await GetAccountOrDefaultAsync(account.Id, cancellationToken);

        if (dalAccount is not null)
        {
            _mapper.MapDalAccount(account, dalAccount);

            await _accountRepository.UpdateAsync(dalAccount, cancellationToken);

            _mapper.MapDomainAccount(dalAccount, account);
        }
    }

    /// <summary>
    /// The helper's bool result is exposed only as a plain Task here, so callers cannot see whether
    /// a row was removed.
    /// </summary>
    public Task DeleteAccountAsync(Guid accountId, CancellationToken cancellationToken)
    {
        return DeleteEntityAsync(
            _accountRepository,
            a => a.Id == accountId,
            cancellationToken);
    }

    /// <summary>
    /// Matches on Id alone and returns null when nothing matches; used by the update path.
    /// </summary>
    private Task<Account?> GetAccountOrDefaultAsync(Guid accountId, CancellationToken cancellationToken)
    {
        return _accountRepository.FirstOrDefaultAsync(
            a => a.Id == accountId,
            cancellationToken);
    }

    /// <summary>
    /// An empty input returns an empty sequence without touching the repository. Otherwise the
    /// repository is queried once per (Iban, Currency) pair, and the results are appended in input
    /// order. For example, two pairs give two queries, and a pair listed twice adds its matches
    /// twice.
    /// </summary>
    public async Task<IEnumerable<DomainModelAccount>> GetAccountsAsync(
        Banks registrationBank,
        [NotNull] IEnumerable<(string Iban, string Currency)> accounts,
        CancellationToken cancellationToken)
    {
        if (accounts == null)
            throw new ArgumentNullException($"{nameof(accounts)} cannot be null");
        if (!accounts.Any())
            return Enumerable.Empty<DomainModelAccount>();

        var dbResult = new List<DomainModelAccount>();

        // The enum is turned into its integer value once, because the stored RegistrationBank
        // column is compared as an int inside the predicate.
        int registrationBankAsInt = (int)registrationBank;

        // Evaluation of enumerable is within for loop due performance 
        foreach (var account in accounts)
        {
            // The filter needs all three fields to match, and each matching entity goes through
            // the mapper in the projection.
            IEnumerable<DomainModelAccount> dbAcctList = await _accountRepository.GetAsync(
                _ => _.RegistrationBank == registrationBankAsInt &&
                    _.Iban == account.Iban &&
                    _.Currency == account.Currency,
                _ => _mapper.MapDomainAccount(_),
                cancellationToken);

            // The result accumulates across iterations; a pair with no match adds nothing, so the
            // result can be shorter than the input.
            dbResult.AddRange(dbAcctList);
        }

        return dbResult;
    }

    /// <summary>
    /// Issues one Id query per element. Unknown ids add nothing and repeated ids add the same
    /// account again, so the count can differ from the input either way. Empty input returns an
    /// empty sequence without a query.
    /// </summary>
    public async Task<IEnumerable<DomainModelAccount>> GetAccountsAsync(
        [NotNull] IEnumerable<Guid> accountIds,
        CancellationToken cancellationToken)
    {
        if (accountIds == null)
            throw new ArgumentNullException($"{nameof(accountIds)} cannot be null");
        if (!accountIds.Any())
            return Enumerable.Empty<DomainModelAccount>();

        var dbResult = new List<DomainModelAccount>();

        // Evaluation of enumerable is within for loop due performance 
        foreach (var accountId in accountIds)
        {
            IEnumerable<DomainModelAccount> dbAcctList = await _accountRepository.GetAsync(
                _ => _.Id == accountId,
                _ => _mapper.MapDomainAccount(_),
                cancellationToken);

            dbResult.AddRange(dbAcctList);
        }

        return dbResult;
    }

    /// <summary>
    /// Loads every account. The Select is deferred, so mapping happens each time the returned
    /// sequence is enumerated.
    /// </summary>
    public async Task<IEnumerable<DomainModelAccount>> GetAccountsAsync(CancellationToken cancellationToken)
    {
        IEnumerable<Account> accounts = await _accountRepository.GetAllAsync(cancellationToken);

        return accounts.Select(_mapper.MapDomainAccount);
    }

    /// <summary>
    /// Returns null rather than throwing when no account has the given Id.
    /// </summary>
    public async Task<DomainModelAccount?> GetAccountAsync(Guid accountId, CancellationToken cancellationToken)
    {
        Account? dbAccount = await _accountRepository.FirstOrDefaultAsync(
            a => a.Id == accountId,
            cancellationToken);

        return dbAccount is not null
            ? _mapper.MapDomainAccount(dbAccount)
            : null;
    }

    /// <summary>
    /// Existence is tested by fetching the first match and checking it for null, so the entity is
    /// loaded even though only a bool is returned.
    /// </summary>
    public async Task<bool> AccountExistsAsync(Guid accountId, CancellationToken cancellationToken)
        => await _accountRepository
            .FirstOrDefaultAsync(_ => _.Id == accountId, cancellationToken)
                is not null;

    #endregion




    #region ApiKeys



    /// <summary>
    /// Returns every key of the account; an account with no keys, or an unknown account, gives an
    /// empty sequence.
    /// </summary>
    public Task<IEnumerable<DomainModelApiKey>> GetApiKeysAsync(Guid accountId, CancellationToken cancellationToken)
        => _apiKeyRepository.GetAsync(
            ak => ak.AccountId == accountId,
            ak => _mapper.MapDomainApiKey(ak),
            cancellationToken);

    /// <summary>
    /// Both ids must match, so a key that exists under a different account returns null.
    /// </summary>
    public async Task<DomainModelApiKey?> GetApiKeyAsync(Guid accountId, Guid apiKeyId, CancellationToken cancellationToken)
    {
        ApiKey? dbApiKey = await GetApiKeyOrDefaultAsync(accountId, apiKeyId, cancellationToken);

        return dbApiKey is not null
            ? _mapper.MapDomainApiKey(dbApiKey)
            : null;
    }

    /// <summary>
    /// The domain model is built from the entity after AddAsync, so the caller sees the values the
    /// entity holds once it has been added.
    /// </summary>
    public async Task<DomainModelApiKey> CreateApiKeyAsync(DomainCreateModelApiKey apiKey, CancellationToken cancellationToken)
    {
        ApiKey apiKeyDal = _mapper.MapDalApiKey(apiKey);

        await _apiKeyRepository.AddAsync(apiKeyDal, cancellationToken);

        return _mapper.MapDomainApiKey(apiKeyDal);
    }

    /// <summary>
    /// The lookup uses both AccountId and Id from the argument; if either does not match a stored
    /// key, nothing is saved and the argument stays unchanged.
    /// </summary>
    public async Task UpdateApiKeyAsync(DomainModelApiKey apiKey, CancellationToken cancellationToken)
    {
        ApiKey? dalApiKey = await GetApiKeyOrDefaultAsync(apiKey.AccountId, apiKey.Id, cancellationToken);

        if (dalApiKey is not null)
        {
            _mapper.MapDalApiKey(apiKey, dalApiKey);

            await _apiKeyRepository.UpdateAsync(dalApiKey, cancellationToken);

            _mapper.MapDomainApiKey(dalApiKey, apiKey);
        }
    }

    /// <summary>
    /// Matches on the key Id alone, with no account check, and returns true only when a key was
    /// found and deleted.
    /// </summary>
    public async Task<bool> DeleteApiKeyAsync(Guid apiKeyId, CancellationToken cancellationToken)
    {
        return await DeleteEntityAsync(
            _apiKeyRepository,
            ak => ak.Id == apiKeyId,
            cancellationToken);
    }

    /// <summary>
    /// Scopes the lookup to the account as well as the key Id.
    /// </summary>
    private Task<ApiKey?> GetApiKeyOrDefaultAsync(Guid accountId, Guid apiKeyId, CancellationToken cancellationToken)
    {
        return _apiKeyRepository.FirstOrDefaultAsync(
            ak => ak.Id == apiKeyId && ak.AccountId == accountId,
            cancellationToken);
    }



    #endregion




    #region Authorizations



    /// <summary>
    /// Same flow as account creation: map, add, then return the entity's Id as it stands after the
    /// add.
    /// </summary>
    public async Task<Guid> CreateAuthorizationAsync(DomainCreateModelAuthorization authorization, CancellationToken cancellationToken)
    {
        Authorization dbAuthorization = _mapper.MapDalAuthorization(authorization);

        await _authorizationRepository.AddAsync(dbAuthorization, cancellationToken);

        return dbAuthorization.Id;
    }

    /// <summary>
    /// Unlike API keys and external identifications, the stored authorization is found by Id alone,
    /// without an account check.
    /// </summary>
    public async Task UpdateAuthorizationAsync(DomainModelAuthorization authorization, CancellationToken cancellationToken)
    {
        Authorization? dalAuthorization = await GetAuthorizationOrDefaultAsync(authorization.Id, cancellationToken);

        if (dalAuthorization is not null)
        {
            _mapper.MapDalAuthorization(authorization, dalAuthorization);

            await _authorizationRepository.UpdateAsync(dalAuthorization, cancellationToken);

            _mapper.MapDomainAuthorization(dalAuthorization, authorization);
        }
    }

    /// <summary>
    /// As with accounts, whether anything was deleted is not passed on to the caller.
    /// </summary>
    public Task DeleteAuthorizationAsync(Guid authorizationId, CancellationToken cancellationToken)
    {
        return DeleteEntityAsync(
            _authorizationRepository,
            a => a.Id == authorizationId,
            cancellationToken);
    }

    private Task<Authorization?> GetAuthorizationOrDefaultAsync(Guid authorizationId, CancellationToken cancellationToken)
    {
        return _authorizationRepository.FirstOrDefaultAsync(
            a => a.Id == authorizationId,
            cancellationToken);
    }

    /// <summary>
    /// Both ids must match; otherwise null.
    /// </summary>
    public async Task<DomainModelAuthorization?> GetAuthorizationAsync(Guid accountId, Guid authorizationId,
        CancellationToken cancellationToken)
    {
        Authorization? dbAuthorization = await _authorizationRepository.FirstOrDefaultAsync(
            a => a.Id == authorizationId && a.AccountId == accountId,
            cancellationToken);

        return dbAuthorization is not null
            ? _mapper.MapDomainAuthorization(dbAuthorization)
            : null;
    }

    /// <summary>
    /// Out of the account's still-valid authorizations, picks the one with the latest ValidTo. For
    /// example, if ValidTo values of 10:00 and 12:00 are both in the future, the 12:00 one is
    /// returned. Returns null when none are valid.
    /// </summary>
    public async Task<DomainModelAuthorization?> GetValidAuthorizationAsync(Guid accountId,
        CancellationToken cancellationToken)
    {
        return (await GetValidAuthorizationsAsync(accountId, cancellationToken))
            .OrderByDescending(a => a.ValidTo)
            .FirstOrDefault();
    }

    /// <summary>
    /// The comparison is strict, so an authorization whose ValidTo equals the current UTC time
    /// counts as expired.
    /// </summary>
    public async Task<IEnumerable<DomainModelAuthorization>> GetValidAuthorizationsAsync(Guid accountId, CancellationToken cancellationToken)
    {
        // Authorization.ValidTo property is in Utc
        return await _authorizationRepository.GetAsync(
            _ => _.AccountId == accountId && 
                _.ValidTo > _dateTimeService.UtcNow,
            _ => _mapper.MapDomainAuthorization(_),
            cancellationToken);
    }

    /// <summary>
    /// Returns all authorizations tied to the request id; this can be empty.
    /// </summary>
    public async Task<IEnumerable<DomainModelAuthorization>> GetAuthorizationsAsync(Guid authorizationRequestId,
        CancellationToken cancellationToken)
    {
        return await _authorizationRepository.GetAsync(
            _ => _.AuthorizationRequestId == authorizationRequestId,
            _ => _mapper.MapDomainAuthorization(_),
            cancellationToken);
    }

    /// <summary>
    /// Matches the refresh token by exact equality, so an unknown token yields an empty sequence.
    /// </summary>
    public async Task<IEnumerable<DomainModelAuthorization>> GetAuthorizationsAsync(string refreshToken,
        CancellationToken cancellationToken)
    {
        return await _authorizationRepository.GetAsync(
            _ => _.RefreshToken == refreshToken,
            _ => _mapper.MapDomainAuthorization(_),
            cancellationToken);
    }

    /// <summary>
    /// Returns the account's authorizations whether or not they have expired.
    /// </summary>
    public async Task<IEnumerable<DomainModelAuthorization>> GetAccountAuthorizationsAsync(Guid accountId,
        CancellationToken cancellationToken)
    {
        return await _authorizationRepository.GetAsync(
            _ => _.AccountId == accountId,
            _ => _mapper.MapDomainAuthorization(_),
            cancellationToken);
    }

    /// <summary>
    /// Takes the first authorization for the request id in the order the repository returns them,
    /// or null if there is none.
    /// </summary>
    public async Task<DomainModelAuthorization?> GetAuthorizationAsync(Guid authorizationRequestId,
        CancellationToken cancellationToken)
    {
        return (await _authorizationRepository.GetAsync(
            _ => _.AuthorizationRequestId == authorizationRequestId,
            _ => _mapper.MapDomainAuthorization(_),
            cancellationToken))
                .FirstOrDefault();
    }



    #endregion




    #region Ext. identifications



    /// <summary>
    /// Both the identification Id and the account must match; otherwise null.
    /// </summary>
    public async Task<DomainModelExternalIdentification?> GetExternalIdentificationAsync(Guid accountId,
        Guid externalIdentificationId, CancellationToken cancellationToken)
    {
        ExtIdentification? dbExtIdentification = await _extIdentificationRepository.FirstOrDefaultAsync(
            ei => ei.Id == externalIdentificationId && ei.AccountId == accountId,
            cancellationToken);

        return dbExtIdentification is not null
            ? _mapper.MapDomainExternalIdentification(dbExtIdentification)
            : null;
    }

    /// <summary>
    /// Returns the first identification of the account in repository order, ignoring ValidTo, or
    /// null when the account has none.
    /// </summary>
    public async Task<DomainModelExternalIdentification?> GetExternalIdentificationAsync(Guid accountId,
        CancellationToken cancellationToken)
    {
        ExtIdentification? dbExtIdentification = await _extIdentificationRepository.FirstOrDefaultAsync(
            ei => ei.AccountId == accountId,
            cancellationToken);

        return dbExtIdentification is not null
            ? _mapper.MapDomainExternalIdentification(dbExtIdentification)
            : null;
    }

    /// <summary>
    /// Returns every identification linked to the request id; this can be empty.
    /// </summary>
    public async Task<IEnumerable<DomainModelExternalIdentification>> GetExternalIdentificationsAsync(Guid authorizationRequestId,
        CancellationToken cancellationToken)
    {
        return await _extIdentificationRepository.GetAsync(
            ei => ei.AuthorizationRequestId == authorizationRequestId,
            _ => _mapper.MapDomainExternalIdentification(_),
            cancellationToken);
    }

    /// <summary>
    /// A null ValidTo is treated as never expiring. A set value must be strictly later than the
    /// current UTC time.
    /// </summary>
    public async Task<IEnumerable<DomainModelExternalIdentification>> GetAccountValidExternalIdentificationsAsync(Guid accountId,
        CancellationToken cancellationToken)
    {
        // ExtIdentification.ValidTo property is in Utc
        return await _extIdentificationRepository.GetAsync(
            ei => ei.AccountId == accountId
                && (
                       ei.ValidTo is null
                    || ei.ValidTo > _dateTimeService.UtcNow
                ),
            _ => _mapper.MapDomainExternalIdentification(_),
            cancellationToken);
    }

    /// <summary>
    /// Returns a domain model mapped from the entity after it has been added, not the create model
    /// passed in.
    /// </summary>
    public async Task<DomainModelExternalIdentification> CreateExtIdentificationAsync(DomainCreateModelExternalIdentification extIdentification,
        CancellationToken cancellationToken)
    {
        ExtIdentification dalExtIdentification = _mapper.MapDalExtIdentification(extIdentification);

        await _extIdentificationRepository.AddAsync(dalExtIdentification, cancellationToken);

        return _mapper.MapDomainExternalIdentification(dalExtIdentification);
    }

    /// <summary>
    /// The stored entity is found by both AccountId and Id; when it is not found, the method does
    /// nothing.
    /// </summary>
    public async Task UpdateExtIdentificationAsync(DomainModelExternalIdentification externalIdentification,
        CancellationToken cancellationToken)
    {
        ExtIdentification? dalExtIdentification = await GetExtIdentificationOrDefaultAsync(
            externalIdentification.AccountId,
            externalIdentification.Id,
            cancellationToken);
        
        if (dalExtIdentification is not null)
        {
            _mapper.MapDalExternalIdentification(externalIdentification, dalExtIdentification);
			
            await _extIdentificationRepository.UpdateAsync(dalExtIdentification, cancellationToken);
			
            _mapper.MapDomainExternalIdentification(dalExtIdentification, externalIdentification);
        }
    }

    /// <summary>
    /// Deletes by identification Id alone and returns whether a matching entity was found and
    /// removed.
    /// </summary>
    public async Task<bool> DeleteExtIdentificationAsync(Guid externalIdentificationId, CancellationToken cancellationToken)
    {
        return await DeleteEntityAsync(
            _extIdentificationRepository,
            _ => _.Id == externalIdentificationId,
            cancellationToken);
    }

    /// <summary>
    /// Returns all of the account's identifications, including expired ones; use the valid-only
    /// query to filter by ValidTo.
    /// </summary>
    public Task<IEnumerable<DomainModelExternalIdentification>> GetExtIdentificationsAsync(Guid accountId,
        CancellationToken cancellationToken)
        => _extIdentificationRepository.GetAsync(
            ei => ei.AccountId == accountId,
            ei => _mapper.MapDomainExternalIdentification(ei),
            cancellationToken);

    /// <summary>
    /// Scopes the lookup to the account so that an update cannot reach another account's
    /// identification.
    /// </summary>
    private Task<ExtIdentification?> GetExtIdentificationOrDefaultAsync(Guid accountId, Guid externalIdentificationId,
        CancellationToken cancellationToken)
    {
        return _extIdentificationRepository.FirstOrDefaultAsync(
            ei => ei.Id == externalIdentificationId && ei.AccountId == accountId,
            cancellationToken);
    }

    #endregion




    /// <summary>
    /// Shared by every delete method. It fetches the first entity matching the selector and deletes
    /// only that one, even if the selector would match several. It returns false without calling
    /// DeleteAsync when nothing matches.
    /// </summary>
    private static async Task<bool> DeleteEntityAsync<TEntity>(
        IRepository<TEntity> repository,
        Expression<Func<TEntity, bool>> entitySelector,
        CancellationToken cancellationToken)
    {
        TEntity? entity = await repository.FirstOrDefaultAsync(entitySelector, cancellationToken);
        if (entity is not null)
        {
            await repository.DeleteAsync(entity, cancellationToken);
             return true;
        }

        return false;
    }


}
