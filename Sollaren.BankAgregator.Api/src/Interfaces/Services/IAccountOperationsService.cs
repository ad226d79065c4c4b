/*
 * Defines the account operations behind the API. Each returns an IActionResult, so the
 * implementation, not the caller, chooses the HTTP status and body. Only PostAccountAsync gives
 * its cancellation token a default. Authorization status is looked up by AuthGuid, the same type
 * the OAuth callback receives as its state value.
 */
using Microsoft.AspNetCore.Mvc;
using Sollaren.BankAgregator.Definition;
using Sollaren.BankAgregator.Definition.Dto;
using Sollaren.BankAgregator.Definition.Dto.Accounts;

namespace Sollaren.BankAgregator.Api.Interfaces.Services;

public interface IAccountOperationsService
{
    Task<IActionResult> PostAccountAsync(PostAccount postAccount, CancellationToken cancellationToken = default);
    Task<IActionResult> PutAccountAsync(Guid accountId, PutAccount putAccount, CancellationToken cancellationToken);
    Task<IActionResult> PutAccountAuthorizationAsync(PutAuthorization authorization, CancellationToken cancellationToken);
    Task<IActionResult> GetAccountAuthorizationStatusAsync(AuthGuid authorizationId, CancellationToken cancellationToken);
    Task<IActionResult> GetAuthorizationsAsync(Guid accountId, CancellationToken cancellationToken);
    Task<IActionResult> GetAccountAsync(Guid accountId, CancellationToken cancellationToken);
    Task<IActionResult> GetAccountsAsync(CancellationToken cancellationToken);
    Task<IActionResult> DeleteAccountAsync(Guid accountId, CancellationToken cancellationToken);
}
