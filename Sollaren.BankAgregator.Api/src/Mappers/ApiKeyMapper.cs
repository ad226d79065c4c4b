#region Using libraries

using Sollaren.BankAgregator.Api.Interfaces.Mappers;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;
using DomainModels = Sollaren.BankAgregator.Definition.DomainModels;

#endregion

namespace Sollaren.BankAgregator.Api.Mappers;

/// <summary>
/// Generic mapper for api keys.
/// </summary>
public class ApiKeyMapper : IApiKeyMapper
{
    #region Public methods

    /// <summary>
    /// Maps a <see cref="PostApiKey"/> object to a <see cref="DomainModels.Create.ApiKey"/> object.
    /// </summary>
    /// <param name="accountId">The account ID.</param>
    /// <param name="postApiKey">The <see cref="PostApiKey"/> object to map.</param>
    /// <returns>An <see cref="DomainModels.Create.ApiKey"/> object representing the mapped API key.</returns>
    public DomainModels.Create.ApiKey Map(Guid accountId, PostApiKey postApiKey)
    {
        // Unlike the account mapper, null bodies are rejected here with ArgumentNullException
        // rather than a NullReferenceException.
        if (postApiKey is null)
        {
            throw new ArgumentNullException(nameof(postApiKey));
        }

        // ValidTo is normalised to UTC; null means no expiry is stored.
        return new DomainModels.Create.ApiKey(
            AccountId: accountId,
            ClientId: postApiKey.ClientId,
            ClientSecret: postApiKey.ClientSecret,
            ValidTo: postApiKey.ValidTo?.UtcDateTime
        );
    }

    /// <summary>
    /// Updates an existing <see cref="DomainModels.ApiKey"/> object based on the values from a <see cref="PutApiKey"/> object.
    /// </summary>
    /// <param name="apiKey">The API key to update.</param>
    /// <param name="putApiKey">The <see cref="PutApiKey"/> object containing the updated values.</param>
    public void Map(DomainModels.ApiKey apiKey, PutApiKey putApiKey)
    {
        if (apiKey is null)
        {
            throw new ArgumentNullException(nameof(apiKey));
        }

        if (putApiKey is null)
        {
            throw new ArgumentNullException(nameof(putApiKey));
        }

        // The existing entity is changed in place rather than replaced, so it must be the tracked
        // instance for the update to be saved. Every field is overwritten, so a null in the body
        // clears the stored value.
        apiKey.ClientId = putApiKey.ClientId;
        apiKey.ClientSecret = putApiKey.ClientSecret;
        apiKey.ValidTo = putApiKey.ValidTo?.UtcDateTime;
    }

    /// <summary>
    /// Maps a collection of <see cref="DomainModels.ApiKey"/> objects to a <see cref="GetApiKeysResult"/> object.
    /// </summary>
    /// <param name="apiKeys">The collection of <see cref="DomainModels.ApiKey"/> objects to map.</param>
    /// <returns>A <see cref="GetApiKeysResult"/> object representing the mapped API keys.</returns>
    public GetApiKeysResult Map(IEnumerable<DomainModels.ApiKey> apiKeys)
    {
        // Mapping is deferred as in the other list mappers; the collection is enumerated at
        // serialization.
        return new GetApiKeysResult
        {
            ApiKeys = apiKeys.Select(Map)
        };
    }

    /// <summary>
    /// Maps an <see cref="DomainModels.ApiKey"/> object to a <see cref="PostApiKeyResult"/> object.
    /// </summary>
    /// <param name="apiKey">The <see cref="DomainModels.ApiKey"/> object to map.</param>
    /// <returns>A <see cref="PostApiKeyResult"/> object representing the mapped API key.</returns>
    public PostApiKeyResult MapPost(DomainModels.ApiKey apiKey)
    {
        return new PostApiKeyResult
        {
            ApiKeyId = apiKey.Id
        };
    }

    /// <summary>
    /// Maps an <see cref="DomainModels.ApiKey"/> object to a <see cref="PutApiKeyResult"/> object.
    /// </summary>
    /// <param name="apiKey">The <see cref="DomainModels.ApiKey"/> object to map.</param>
    /// <returns>A <see cref="PutApiKeyResult"/> object representing the mapped API key.</returns>
    public PutApiKeyResult MapPut(DomainModels.ApiKey apiKey)
    {
        return new PutApiKeyResult
        {
            ApiKeyId = apiKey.Id
        };
    }

    /// <summary>
    /// Maps an <see cref="DomainModels.ApiKey"/> object to a <see cref="DeleteApiKeyResult"/> object.
    /// </summary>
    /// <param name="apiKey">The <see cref="DomainModels.ApiKey"/> object to map.</param>
    /// <returns>A <see cref="DeleteApiKeyResult"/> object representing the mapped API key.</returns>
    public DeleteApiKeyResult MapDelete(DomainModels.ApiKey apiKey)
    {
        return new DeleteApiKeyResult
        {
            ApiKeyId = apiKey.Id
        };
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Maps an <see cref="DomainModels.ApiKey"/> object to an <see cref="ApiKey"/> object.
    /// </summary>
    /// <param name="apiKey">The <see cref="DomainModels.ApiKey"/> object to map.</param>
    /// <returns>An <see cref="ApiKey"/> object representing the mapped API key.</returns>
    private ApiKey Map(DomainModels.ApiKey apiKey)
    {
        // The client secret is returned in the list output as it is stored.
        return new ApiKey
        {
            Id = apiKey.Id,
            ClientId = apiKey.ClientId,
            ClientSecret = apiKey.ClientSecret,
            ValidTo = apiKey.ValidTo
        };
    }

    #endregion
}
