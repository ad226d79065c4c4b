using Microsoft.AspNetCore.Mvc;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;

namespace Sollaren.BankAgregator.Api.Interfaces.Services;

/// <summary>
/// API key operations, all scoped to one account. A key id is only looked up under the account
/// given with it.
/// </summary>
public interface IApiKeyOperationsService
{
    // GET request - return a list of API keys
    Task<IActionResult> GetApiKeysAsync(Guid accountId, CancellationToken cancellationToken);

    // POST request to create a new API key
    Task<IActionResult> PostApiKeyAsync(Guid accountId, PostApiKey postApiKey, CancellationToken cancellationToken);

    // PUT request to update an API key
    Task<IActionResult> PutApiKeyAsync(Guid accountId, Guid apiKeyId, PutApiKey putApiKey, CancellationToken cancellationToken);

    // DELETE request to delete an API key
    Task<IActionResult> DeleteApiKeyAsync(Guid accountId, Guid apiKeyId, CancellationToken cancellationToken);
}
