using Microsoft.AspNetCore.Mvc;
using Sollaren.BankAgregator.Definition.Dto.Accounts.CertificatesAndTokens;

namespace Sollaren.BankAgregator.Api.Interfaces.Services;

/// <summary>
/// Certificates and tokens are two kinds of bank authorization. Each has its own create and update
/// call, but they share one delete.
/// </summary>
public interface ICertificateAndTokenOperationsService
{
    // POST request to create new a bank authorization for certificate
    Task<IActionResult> PostCertificateAsync(Guid accountId, PostCertificate postCertificate, CancellationToken cancellationToken);

    // PUT request to update a bank authorization for certificate
    Task<IActionResult> PutCertificateAsync(Guid accountId, Guid authorizationId, PutCertificate putCertificate, CancellationToken cancellationToken);


    // POST request to create new a bank authorization for token
    Task<IActionResult> PostTokenAsync(Guid accountId, PostToken postToken, CancellationToken cancellationToken);

    // PUT request to update a bank authorization for token
    Task<IActionResult> PutTokenAsync(Guid accountId, Guid authorizationId, PutToken putToken, CancellationToken cancellationToken);

    // DELETE request to delete a bank authorization
    Task<IActionResult> DeleteAuthorizationAsync(Guid accountId, Guid authorizationId, CancellationToken cancellationToken);
}
