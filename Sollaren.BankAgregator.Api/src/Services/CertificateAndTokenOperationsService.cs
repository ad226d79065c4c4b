/*
 * Stores certificate and token authorizations for an account. Both kinds become domain
 * Authorization records through the authorization mapper and share the data provider's create,
 * update and delete calls; only the DTO, validator and result type differ. Each call first
 * confirms the account exists. Updates and deletes then load the authorization by account id and
 * authorization id, throwing AuthorizationNotFoundException on null, before the body is validated.
 * Create returns the id the data provider assigns; update and delete return the id of the loaded
 * record.
 */
using FluentValidation;
using Microsoft.AspNetCore.Mvc;
using Sollaren.BankAgregator.Api.Interfaces.Mappers;
using Sollaren.BankAgregator.Api.Interfaces.Services;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.CertificatesAndTokens;
using Sollaren.BankAgregator.Definition.Dto.Accounts.CertificatesAndTokens;
using Sollaren.BankAgregator.Definition.Exceptions;
using Sollaren.BankAgregator.Providers.Interfaces;

namespace Sollaren.BankAgregator.Api.Services;

public class CertificateAndTokenOperationsService : BaseOperationsService, ICertificateAndTokenOperationsService
{
    private readonly IAuthorizationMapper _authorizationMapper;
    private readonly IPostCertificateValidator _postCertificateValidator;
    private readonly IPutCertificateValidator _putCertificateValidator;
    private readonly IPostTokenValidator _postTokenValidator;
    private readonly IPutTokenValidator _putTokenValidator;

    public CertificateAndTokenOperationsService(IDataProvider dataProvider,
        IAuthorizationMapper authorizationMapper,
        IPostCertificateValidator postCertificateValidator,
        IPutCertificateValidator putCertificateValidator,
        IPostTokenValidator postTokenValidator,
        IPutTokenValidator putTokenValidator,
        IProviderFactory providerFactory,
        ILogger<CertificateAndTokenOperationsService> logger)
        : base(dataProvider, providerFactory, logger)
    {
        _authorizationMapper = authorizationMapper ?? throw new ArgumentNullException(nameof(authorizationMapper));
        _postCertificateValidator = postCertificateValidator ?? throw new ArgumentNullException(nameof(postCertificateValidator));
        _putCertificateValidator = putCertificateValidator ?? throw new ArgumentNullException(nameof(putCertificateValidator));
        _postTokenValidator = postTokenValidator ?? throw new ArgumentNullException(nameof(postTokenValidator));
        _putTokenValidator = putTokenValidator ?? throw new ArgumentNullException(nameof(putTokenValidator));
    }

    public async Task<IActionResult> PostCertificateAsync(Guid accountId, PostCertificate postCertificate,
        CancellationToken cancellationToken)
    {
        // The account check comes first, so an empty or unknown account id fails before the
        // certificate is validated.
        await AccountExistsAsync(accountId, cancellationToken);
        await _postCertificateValidator.ValidateAndThrowAsync(postCertificate, cancellationToken);

        // The mapper receives the account id to tie the new authorization to that account.
        var authorization = _authorizationMapper.Map(accountId, postCertificate);
        // The new authorization id is generated by the data provider, not taken from the request.
        var newAuthorizationId = await DataProvider.CreateAuthorizationAsync(authorization, cancellationToken);
        
        return Ok(new PostCertificateResult
        {
            AuthorizationId = newAuthorizationId
        });
    }

    public async Task<IActionResult> PutCertificateAsync(Guid accountId, Guid authorizationId, PutCertificate putCertificate,
        CancellationToken cancellationToken)
    {
        await AccountExistsAsync(accountId, cancellationToken);
        // A missing authorization, or one that does not match this account, throws before any
        // validation or write.
        var foundedAuthorization = await FindAuthorizationAsync(accountId, authorizationId, cancellationToken);

        await _putCertificateValidator.ValidateAndThrowAsync(putCertificate, cancellationToken);

        // The record id comes from the loaded authorization and the account id from the parameter,
        // so the update targets that stored record.
        var authorization = _authorizationMapper.Map(foundedAuthorization.Id, accountId, putCertificate);
        await DataProvider.UpdateAuthorizationAsync(authorization, cancellationToken);

        return Ok(new PutCertificateResult
        {
            AuthorizationId = authorization.Id
        });
    }

    /// <summary>
    /// Token creation follows the same steps as PostCertificateAsync with the token validator and
    /// DTO.
    /// </summary>
    public async Task<IActionResult> PostTokenAsync(Guid accountId, PostToken postToken, CancellationToken cancellationToken)
    {
        await AccountExistsAsync(accountId, cancellationToken);
        await _postTokenValidator.ValidateAndThrowAsync(postToken, cancellationToken);

        var authorization = _authorizationMapper.Map(accountId, postToken);
        var newAuthorizationId = await DataProvider.CreateAuthorizationAsync(authorization, cancellationToken);

        return Ok(new PostTokenResult
        {
            AuthorizationId = newAuthorizationId
        });
    }

    public async Task<IActionResult> PutTokenAsync(Guid accountId, Guid authorizationId, PutToken putToken,
        CancellationToken cancellationToken)
    {
        await AccountExistsAsync(accountId, cancellationToken);
        // As in PutCertificateAsync, the lookup precedes validation, so not-found errors are
        // reported first.
        var foundedAuthorization = await FindAuthorizationAsync(accountId, authorizationId, cancellationToken);

        await _putTokenValidator.ValidateAndThrowAsync(putToken, cancellationToken);

        // The same mapper overload pattern is used as for certificates, with a PutToken body.
        var authorization = _authorizationMapper.Map(foundedAuthorization.Id, accountId, putToken);
        await DataProvider.UpdateAuthorizationAsync(authorization, cancellationToken);

        return Ok(new PutTokenResult
        {
            AuthorizationId = authorization.Id
        });
    }

    public async Task<IActionResult> DeleteAuthorizationAsync(Guid accountId, Guid authorizationId,
        CancellationToken cancellationToken)
    {
        await AccountExistsAsync(accountId, cancellationToken);
        // This lookup only proves the record exists for this account; deletion follows only after
        // it succeeds.
        var foundedAuthorization = await FindAuthorizationAsync(accountId, authorizationId, cancellationToken);
        
        // The delete is keyed by the authorizationId parameter, while the response reports the
        // loaded record's Id.
        await DataProvider.DeleteAuthorizationAsync(authorizationId, cancellationToken);

        return Ok(new DeleteAuthorizationResult
        {
            AuthorizationId = foundedAuthorization.Id
        });
    }

    private async Task<Definition.DomainModels.Authorization> FindAuthorizationAsync(Guid accountId, Guid authorizationId, CancellationToken cancellationToken)
    {
        var authorization = await DataProvider.GetAuthorizationAsync(accountId, authorizationId, cancellationToken);
        // A null result for the account and authorization pair becomes
        // AuthorizationNotFoundException carrying the requested id.
        return authorization ?? throw new AuthorizationNotFoundException(authorizationId);
    }
}
