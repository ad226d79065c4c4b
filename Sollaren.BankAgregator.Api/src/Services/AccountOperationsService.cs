/*
 * Handles account CRUD and bank authorization requests, returning each outcome as an
 * IActionResult. Request DTOs go through FluentValidation validators, which throw on invalid
 * input, then the account mapper turns them into domain models that the data provider creates,
 * updates, loads or deletes. Account checks and provider lookup come from BaseOperationsService.
 * Authorization requests go to the bank's provider only when it implements IOAuth2Provider; the
 * provider's results are converted by the authorization mapper.
 */
using FluentValidation;
using Microsoft.AspNetCore.Mvc;
using Sollaren.BankAgregator.Api.Interfaces.Mappers;
using Sollaren.BankAgregator.Api.Interfaces.Services;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Authorizations;
using Sollaren.BankAgregator.Definition;
using Sollaren.BankAgregator.Definition.Dto;
using Sollaren.BankAgregator.Definition.Dto.Accounts;
using Sollaren.BankAgregator.Providers.Interfaces;
using Sollaren.BankAgregator.Providers.Interfaces.Providers.Base;

namespace Sollaren.BankAgregator.Api.Services;

public class AccountOperationsService : BaseOperationsService, IAccountOperationsService
{
    private readonly IPostAccountValidator _postAccountValidator;
    private readonly IPutAccountValidator _putAccountValidator;
    private readonly IAccountMapper _accountMapper;
    private readonly IPutAuthorizationValidator _putAuthorizationValidator;
    /// <summary>
    /// Authorization mapper, used only for provider authentication and authorization-state results;
    /// account DTOs go through _accountMapper.
    /// </summary>
    private readonly IAuthorizationMapper _mapper;

    public AccountOperationsService(
        IDataProvider dataProvider,
        IPostAccountValidator postAccountValidator,
        IPutAccountValidator putAccountValidator,
        IPutAuthorizationValidator putAuthorizationValidator,
        IAuthorizationMapper mapper,
        IAccountMapper accountMapper,
        IProviderFactory providerFactory,
        ILogger<AccountOperationsService> logger)
        : base(dataProvider, providerFactory, logger)
    {
        // Each dependency is required; the base constructor checks the three it receives.
        _postAccountValidator = postAccountValidator ?? throw new ArgumentNullException(nameof(postAccountValidator));
        _putAccountValidator = putAccountValidator ?? throw new ArgumentNullException(nameof(putAccountValidator));
        _accountMapper = accountMapper ?? throw new ArgumentNullException(nameof(accountMapper));
        _putAuthorizationValidator =
            putAuthorizationValidator ?? throw new ArgumentNullException(nameof(putAuthorizationValidator));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public async Task<IActionResult> PostAccountAsync(PostAccount postAccount, CancellationToken cancellationToken = default)
    {
        // ValidateAndThrowAsync throws a ValidationException when any rule fails, so invalid input
        // is never mapped or stored.
        await _postAccountValidator.ValidateAndThrowAsync(postAccount);

        var account = _accountMapper.Map(postAccount);
        // The data provider assigns the new account id, which is returned to the caller.
        var newAccountId = await DataProvider.CreateAccountAsync(account, cancellationToken);

        return Ok(new PostAccountResult
        {
            AccountId = newAccountId
        });
    }

    public async Task<IActionResult> PutAccountAsync(Guid accountId, PutAccount putAccount, CancellationToken cancellationToken)
    {
        // Existence is checked before validation, so an empty or unknown id fails with an id or
        // not-found exception even when the body is also invalid.
        await AccountExistsAsync(accountId, cancellationToken);
        await _putAccountValidator.ValidateAndThrowAsync(putAccount);

        // The account id comes from the accountId parameter passed to the mapper, and the response
        // echoes the mapped account's Id.
        var account = _accountMapper.Map(accountId, putAccount);
        await DataProvider.UpdateAccountAsync(account, cancellationToken);

        return Ok(new PutAccountResult
        {
            AccountId = account.Id
        });
    }

    public async Task<IActionResult> PutAccountAuthorizationAsync(PutAuthorization putAuthorization, CancellationToken cToken)
    {
        try
        {
            // Validation sits inside the try, so a ValidationException is also logged before it is
            // rethrown.
            await _putAuthorizationValidator.ValidateAndThrowAsync(putAuthorization, cToken);

            var provider = CreateProvider(putAuthorization.RegistrationBank);
            // A bank with no provider is logged and answered with 500 instead of an exception.
            if (provider == null)
            {
                Logger.LogError("Provider for {bank} not found", putAuthorization.RegistrationBank);
                return StatusCode(500);
            }
    
            // A provider that exists but does not implement IOAuth2Provider gets a 400 result.
            if (provider is IOAuth2Provider oAuth2Provider)
            {
                var authentication = await oAuth2Provider.AuthenticateAsync(putAuthorization.AccountIds, cToken);

                var authenticationDto = _mapper.Map(authentication);
                return Ok(authenticationDto);
            }

            return StatusCode(400);
        }
        catch (Exception e)
        {
            // Only exceptions are logged here; the 400 and 500 results return normally. Plain
            // throw keeps the original stack trace.
            Logger.LogError(e, "PutAccountAuthorizationAsync unexpected error");
            throw;
        }
    }

    public async Task<IActionResult> GetAccountAuthorizationStatusAsync(AuthGuid authorizationId, CancellationToken cancellationToken)
    {
        try
        {
            // There is no null check here: a null provider fails the type test below and produces
            // 400, not the 500 used in PutAccountAuthorizationAsync.
            var provider = CreateProvider(authorizationId.Bank);

            if (provider is IOAuth2Provider oAuth2Provider)
            {
                var authorizationState = await oAuth2Provider.GetAuthorizationStateAsync(authorizationId, cancellationToken);

                var result = _mapper.Map(authorizationState);

                return Ok(result);
            }

            return StatusCode(400);
        }
        catch (Exception e)
        {
            Logger.LogError(e, "Authorization state unexpected error");
            throw;
        }
    }

    public async Task<IActionResult> GetAuthorizationsAsync(Guid accountId, CancellationToken cancellationToken)
    {
        // base. is required because this class declares a public GetAccountAsync with the same
        // parameters; without it the call would resolve to that method. The base version throws
        // for an empty or unknown id, so account is never null below.
        var account = await base.GetAccountAsync(accountId, cancellationToken);
        var authorizations = await DataProvider.GetAccountAuthorizationsAsync(account.Id, cancellationToken);

        return Ok(_accountMapper.Map(authorizations));
    }

    public async Task<IActionResult> GetAccountAsync(Guid accountId, CancellationToken cancellationToken)
    {
        await AccountExistsAsync(accountId, cancellationToken);
        // Calls base.GetAccountAsync for the same reason as in GetAuthorizationsAsync; it repeats
        // the empty-id and not-found checks but returns the account itself.
        var account = await base.GetAccountAsync(accountId, cancellationToken);
        return Ok(_accountMapper.Map(account));
    }

    public async Task<IActionResult> GetAccountsAsync(CancellationToken cancellationToken)
    {
        var accounts = await DataProvider.GetAccountsAsync(cancellationToken);
        return Ok(_accountMapper.Map(accounts));
    }

    public async Task<IActionResult> DeleteAccountAsync(Guid accountId, CancellationToken cancellationToken)
    {
        // Deleting an unknown id throws AccountNotFoundException instead of reporting success; the
        // response echoes the requested id.
        await AccountExistsAsync(accountId, cancellationToken);
        await DataProvider.DeleteAccountAsync(accountId, cancellationToken);

        return Ok(new DeleteAccountResult
        {
            AccountId = accountId
        });
    }
}
