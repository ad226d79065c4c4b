/*
 * Handles listing, creating, updating and deleting the external identifications attached to an
 * account, wrapping each result in Ok. Every operation first awaits AccountExistsAsync from the
 * base class and then works through DataProvider. The injected mapper converts between request
 * DTOs, domain ExternalIdentification objects and response shapes. Update and delete share two
 * private helpers: ValidateExternalIdentificationId rejects Guid.Empty without any I/O, and
 * GetExternalIdentificationAsync loads the stored record or throws a not-found exception. Request
 * bodies go through FluentValidation validators, whose ValidateAndThrowAsync throws when
 * validation fails instead of returning a result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using FluentValidation;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Sollaren.BankAgregator.Api.Interfaces.Mappers;
using Sollaren.BankAgregator.Api.Interfaces.Services;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.ExternalIdentifications;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;
using Sollaren.BankAgregator.Definition.DomainModels;
using ExternalIdentification = Sollaren.BankAgregator.Definition.DomainModels.ExternalIdentification;
using Sollaren.BankAgregator.Definition.Exceptions;
using Sollaren.BankAgregator.Providers.Interfaces;

namespace Sollaren.BankAgregator.Api.Services;

public class ExternalIdentificationOperationsService : BaseOperationsService, IExternalIdentificationOperationsService
{
    private readonly IExternalIdentificationMapper _externalIdentificationMapper;
    private readonly IPostExternalIdentificationValidator _postExternalIdentificationValidator;
    private readonly IPutExternalIdentificationValidator _putExternalIdentificationValidator;

    public ExternalIdentificationOperationsService(
        IDataProvider dataProvider,
        IExternalIdentificationMapper externalIdentificationMapper,
        IPostExternalIdentificationValidator postExternalIdentificationValidator,
        IPutExternalIdentificationValidator putExternalIdentificationValidator,
        IProviderFactory providerFactory,
        ILogger<ExternalIdentificationOperationsService> logger)
        : base(dataProvider, providerFactory, logger)
    {
        // These null guards make a missing dependency fail when the service is constructed, not on
        // the first request that needs it.
        _externalIdentificationMapper = externalIdentificationMapper ?? throw new ArgumentNullException(nameof(externalIdentificationMapper));
        _postExternalIdentificationValidator = postExternalIdentificationValidator ?? throw new ArgumentNullException(nameof(postExternalIdentificationValidator));
        _putExternalIdentificationValidator = putExternalIdentificationValidator ?? throw new ArgumentNullException(nameof(putExternalIdentificationValidator));
    }

    public async Task<IActionResult> GetExternalIdentificationsAsync(Guid accountId, CancellationToken cancellationToken)
    {
        // This is awaited only for its effect, since nothing it returns is used, and it runs
        // before the list is read.
        await AccountExistsAsync(accountId, cancellationToken);

        var externalIdentifications = await DataProvider.GetExtIdentificationsAsync(accountId, cancellationToken);

        return Ok(_externalIdentificationMapper.Map(externalIdentifications));
    }

    public async Task<IActionResult> PostExternalIdentificationsAsync(Guid accountId, PostExternalIdentification postExternalIdentification, CancellationToken cancellationToken)
    {
        await AccountExistsAsync(accountId, cancellationToken);
        // Body validation runs after the account check, so anything that check raises takes
        // precedence over validation errors in the body.
        await _postExternalIdentificationValidator.ValidateAndThrowAsync(postExternalIdentification, cancellationToken);

        // The route accountId goes to the mapper together with the body to build the domain object
        // that is inserted.
        var externalIdentificationToCreate = _externalIdentificationMapper.Map(accountId, postExternalIdentification);

        var createdExternalIdentification = await DataProvider.CreateExtIdentificationAsync(externalIdentificationToCreate, cancellationToken);

        // The response is mapped from the object the data provider returned after creation, not
        // from the object that was sent to it.
        return Ok(_externalIdentificationMapper.MapPost(createdExternalIdentification));
    }

    public async Task<IActionResult> PutExternalIdentificationAsync(Guid accountId, Guid externalIdentificationId,
        PutExternalIdentification putExternalIdentification, CancellationToken cancellationToken)
    {
        // This check needs no I/O, so an empty id is rejected before either the account or the
        // record is read.
        ValidateExternalIdentificationId(externalIdentificationId);
        await AccountExistsAsync(accountId, cancellationToken);
        // A missing record throws here, before the body is looked at.
        var foundedExternalIdentification = await GetExternalIdentificationAsync(accountId, externalIdentificationId, cancellationToken);

        // Validation follows the lookup, so a missing record is reported even when the body is
        // also invalid.
        await _putExternalIdentificationValidator.ValidateAndThrowAsync(putExternalIdentification, cancellationToken);

        // The new domain object takes its Id from the loaded record and combines it with the route
        // account and the new values from the body.
        var externalIdentification = _externalIdentificationMapper.Map(foundedExternalIdentification.Id, accountId, putExternalIdentification);

        await DataProvider.UpdateExtIdentificationAsync(externalIdentification, cancellationToken);

        // The response is built from the object passed to the update, not from a read made after
        // it.
        return Ok(_externalIdentificationMapper.MapPut(externalIdentification));
    }

    public async Task<IActionResult> DeleteExternalIdentificationAsync(Guid accountId, Guid externalIdentificationId, CancellationToken cancellationToken)
    {
        ValidateExternalIdentificationId(externalIdentificationId);
        await AccountExistsAsync(accountId, cancellationToken);
        // The record is loaded before deletion so the response can still describe what was
        // removed.
        var externalIdentification = await GetExternalIdentificationAsync(accountId, externalIdentificationId, cancellationToken);

        await DataProvider.DeleteExtIdentificationAsync(externalIdentification.Id, cancellationToken);

        return Ok(_externalIdentificationMapper.MapDelete(externalIdentification));
    }

    /// <summary>
    /// Both the account id and the identification id are passed to the lookup. A null result
    /// becomes ExternalIdentificationNotFoundException carrying the requested id, so callers never
    /// receive null.
    /// </summary>
    private async Task<ExternalIdentification> GetExternalIdentificationAsync(Guid accountId, Guid externalIdentificationId, CancellationToken cancellationToken)
    {
        var foundedExternalIdentification = await DataProvider.GetExternalIdentificationAsync(accountId, externalIdentificationId, cancellationToken);

        return foundedExternalIdentification ??
               throw new ExternalIdentificationNotFoundException(externalIdentificationId);
    }

    /// <summary>
    /// Guid.Empty is the only value rejected here, and the exception is given the parameter name
    /// "externalIdentificationId".
    /// </summary>
    private static void ValidateExternalIdentificationId(Guid externalIdentificationId)
    {
        if (externalIdentificationId == Guid.Empty)
        {
            throw new InvalidGuidParameterException(nameof(externalIdentificationId));
        }
    }
}
