/*
 * Manages the API keys that belong to one account. Each operation first confirms the account
 * exists. Update and delete then load the key by both account id and key id and throw
 * ApiKeyNotFoundException when nothing is returned. Validators throw before anything is written.
 * The mapper converts between DTOs and the domain ApiKey, with separate response mappings for
 * create, update and delete.
 */
using FluentValidation;
using Microsoft.AspNetCore.Mvc;
using Sollaren.BankAgregator.Api.Interfaces.Mappers;
using Sollaren.BankAgregator.Api.Interfaces.Services;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.ApiKeys;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;
using Sollaren.BankAgregator.Definition.Exceptions;
using Sollaren.BankAgregator.Providers.Interfaces;

namespace Sollaren.BankAgregator.Api.Services;

public class ApiKeyOperationsService : BaseOperationsService, IApiKeyOperationsService
{
    private readonly IApiKeyMapper _apiKeyMapper;
    private readonly IPostApiKeyValidator _postApiKeyValidator;
    private readonly IPutApiKeyValidator _putApiKeyValidator;

    public ApiKeyOperationsService(IDataProvider dataProvider,
        IApiKeyMapper apiKeyMapper,
        IPostApiKeyValidator postApiKeyValidator,
        IPutApiKeyValidator putApiKeyValidator,
        IProviderFactory providerFactory,
        ILogger<ApiKeyOperationsService> logger)
        : base(dataProvider, providerFactory, logger)
    {
        _apiKeyMapper = apiKeyMapper ?? throw new ArgumentNullException(nameof(apiKeyMapper));
        _postApiKeyValidator = postApiKeyValidator ?? throw new ArgumentNullException(nameof(postApiKeyValidator));
        _putApiKeyValidator =  putApiKeyValidator ?? throw new ArgumentNullException(nameof(putApiKeyValidator));
    }

    public async Task<IActionResult> GetApiKeysAsync(Guid accountId, CancellationToken cancellationToken)
    {
        await AccountExistsAsync(accountId, cancellationToken);
        var apiKeys = await DataProvider.GetApiKeysAsync(accountId, cancellationToken);

        return Ok(_apiKeyMapper.Map(apiKeys));
    }

    public async Task<IActionResult> PostApiKeyAsync(Guid accountId, PostApiKey postApiKey,
        CancellationToken cancellationToken)
    {
        await AccountExistsAsync(accountId, cancellationToken);
        // Validation runs only after the account check, so an unknown account is reported ahead of
        // any problem in the body.
        await _postApiKeyValidator.ValidateAndThrowAsync(postApiKey, cancellationToken);

        var createApiKey = _apiKeyMapper.Map(accountId, postApiKey);
        var apiKey = await DataProvider.CreateApiKeyAsync(createApiKey, cancellationToken);

        // The response is built from the key the data provider returns, not from the request body.
        return Ok(_apiKeyMapper.MapPost(apiKey));
    }

    public async Task<IActionResult> PutApiKeyAsync(Guid accountId, Guid apiKeyId, PutApiKey putApiKey,
        CancellationToken cancellationToken)
    {
        await AccountExistsAsync(accountId, cancellationToken);
        // The lookup is made before validation, so a missing key is reported first.
        var apiKey = await FindApiKeyAsync(accountId, apiKeyId, cancellationToken);

        await _putApiKeyValidator.ValidateAndThrowAsync(putApiKey, cancellationToken);

        // The return value of this call is not used. The apiKey instance loaded above is what gets
        // saved and mapped into the response.
        _apiKeyMapper.Map(apiKey, putApiKey);
        await DataProvider.UpdateApiKeyAsync(apiKey, cancellationToken);

        return Ok(_apiKeyMapper.MapPut(apiKey));
    }

    public async Task<IActionResult> DeleteApiKeyAsync(Guid accountId, Guid apiKeyId, CancellationToken cancellationToken)
    {
        await AccountExistsAsync(accountId, cancellationToken);
        var apiKey = await FindApiKeyAsync(accountId, apiKeyId, cancellationToken);

        // The delete uses only the key id; ownership by the account was already established by
        // FindApiKeyAsync.
        await DataProvider.DeleteApiKeyAsync(apiKey.Id,cancellationToken);

        // The response is mapped from the object loaded before deletion.
        return Ok(_apiKeyMapper.MapDelete(apiKey));
    }

    private async Task<Definition.DomainModels.ApiKey> FindApiKeyAsync(Guid accountId, Guid apiKeyId, CancellationToken cancellationToken)
    {
        var apiKey = await DataProvider.GetApiKeyAsync(accountId, apiKeyId, cancellationToken);
        // A null result for the account and key pair becomes ApiKeyNotFoundException.
        return apiKey ?? throw new ApiKeyNotFoundException(apiKeyId);
    }
}
