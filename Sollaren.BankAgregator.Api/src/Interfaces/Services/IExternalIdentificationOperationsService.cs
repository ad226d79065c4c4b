using Microsoft.AspNetCore.Mvc;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;

namespace Sollaren.BankAgregator.Api.Interfaces.Services;

/// <summary>
/// External identifier operations. Every call is scoped to an account id.
/// </summary>
public interface IExternalIdentificationOperationsService
{
    // GET request to return a list of external IDs
    Task<IActionResult> GetExternalIdentificationsAsync(Guid accountId, CancellationToken cancellationToken);

    // POST request to create new an external ID
    Task<IActionResult> PostExternalIdentificationsAsync(Guid accountId, PostExternalIdentification postExternalIdentification, CancellationToken cancellationToken);

    // PUT request to update an external ID
    Task<IActionResult> PutExternalIdentificationAsync(Guid accountId, Guid externalIdentificationId, PutExternalIdentification putExternalIdentification, CancellationToken cancellationToken);

    // DELETE request to delete an external ID
    Task<IActionResult> DeleteExternalIdentificationAsync(Guid accountId, Guid externalIdentificationId, CancellationToken cancellationToken);
}
