/*
 * Maps API key requests to domain models and domain keys to results. The Map taking a PutApiKey
 * returns nothing, so any effect lands on the passed objects. MapPost, MapPut and MapDelete need
 * distinct names because they share one parameter type.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using ApiKey = Sollaren.BankAgregator.Definition.DomainModels.ApiKey;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;

namespace Sollaren.BankAgregator.Api.Interfaces.Mappers;

public interface IApiKeyMapper
{
    public Definition.DomainModels.Create.ApiKey Map(Guid accountId, PostApiKey postApiKey);
    public void Map(ApiKey apiKey, PutApiKey putApiKey);

    public GetApiKeysResult Map(IEnumerable<ApiKey> apiKeys);
    public PostApiKeyResult MapPost(ApiKey apiKey);
    public PutApiKeyResult MapPut(ApiKey apiKey);
    public DeleteApiKeyResult MapDelete(ApiKey apiKey);
}
