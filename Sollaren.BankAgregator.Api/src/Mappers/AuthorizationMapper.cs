#region Using libraries

using Sollaren.BankAgregator.Api.Interfaces.Mappers;
using Sollaren.BankAgregator.Api.Interfaces.Validators;
using Sollaren.BankAgregator.Definition.Extensions;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Authentication = Sollaren.BankAgregator.Definition.Dto.Authentication;
using AuthorizationState = Sollaren.BankAgregator.Definition.Dto.AuthorizationState;
using AuthorizationStateAccount = Sollaren.BankAgregator.Definition.Dto.AuthorizationStateAccount;
using Create = Sollaren.BankAgregator.Definition.DomainModels.Create;
using DomainModels = Sollaren.BankAgregator.Definition.DomainModels;
using DtoAccounts = Sollaren.BankAgregator.Definition.Dto.Accounts;

#endregion

namespace Sollaren.BankAgregator.Api.Mappers;

/// <summary>
/// Mapper class to convert between DTOs and domain models for authorization entities.
/// </summary>
public class AuthorizationMapper : IAuthorizationMapper
{
    #region Private fields

    /// <summary>
    /// Reads the certificate's expiry, which becomes the authorization's ValidTo.
    /// </summary>
    private readonly ICertificateValidator _certificateValidator;
    private readonly IDateTimeService _dateTimeService;

    #endregion

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="AuthorizationMapper"/> class.
    /// </summary>
    /// <param name="certificateValidator">The certificate validator.</param>
    /// <param name="dateTimeService">The date-time service.</param>
    /// <exception cref="ArgumentNullException">
    /// Thrown when <paramref name="certificateValidator"/> or <paramref name="dateTimeService"/> is null.
    /// </exception>
    public AuthorizationMapper(ICertificateValidator certificateValidator, IDateTimeService dateTimeService)
    {
        _certificateValidator = certificateValidator ?? throw new ArgumentNullException(nameof(certificateValidator));
        _dateTimeService = dateTimeService ?? throw new ArgumentNullException(nameof(dateTimeService));
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Maps an authorization state domain model to an authorization state DTO.
    /// </summary>
    /// <param name="state">The authorization state domain model.</param>
    /// <returns>The mapped authorization state DTO.</returns>
    public AuthorizationState Map(DomainModels.AuthorizationState state)
    {
        return new AuthorizationState
        {
            State = state.AuthState,
            ErrorCode = (int?)state.ErrorCode,
            ErrorDescription = state.ErrorDescription,
            Accounts = state.Accounts?.Select(a => new AuthorizationStateAccount
            {
                AccountId = a.AccountId,
                ApiKeyId = a.ApiKeyId,
                AuthorizationId = a.AuthorizationId,
                ExtIdentificationId = a.ExtIdentificationId
            }).ToArray()
        };
    }

    /// <summary>
    /// Maps an authentication domain model to an authentication DTO.
    /// </summary>
    /// <param name="authentication">The authentication domain model.</param>
    /// <returns>The mapped authentication DTO.</returns>
    public Authentication Map(DomainModels.Authentication authentication)
    {
        return new Authentication
        {
            AuthId = authentication.AuthId,
            Uri = authentication.Uri.AbsoluteUri
        };
    }

    /// <summary>
    /// Maps a certificate DTO to an authorization domain model.
    /// </summary>
    /// <param name="accountId">The account ID associated with the authorization.</param>
    /// <param name="postCertificate">The certificate DTO.</param>
    /// <returns>The mapped authorization domain model.</returns>
    /// <exception cref="ArgumentNullException">Thrown when the <paramref name="postCertificate"/> is null.</exception>
    public Create.Authorization Map(Guid accountId, DtoAccounts.CertificatesAndTokens.PostCertificate postCertificate)
    {
        if (postCertificate is null)
        {
            throw new ArgumentNullException(nameof(postCertificate));
        }

        // Content and password are read here before any other use; a certificate whose expiry
        // cannot be read gives null.
        var certificateExpireDate = _certificateValidator.GetCertificateExpireDate(postCertificate.CertificateContent, postCertificate.Password);

        return new Create.Authorization
        (
            AccountId: accountId,
            TypeAuth: Definition.Enums.TypeAuth.Certificate,
            CertificateContent: postCertificate.CertificateContent,
            CertificatePassword: postCertificate.Password,
            RefreshToken: null,
            ValidTo: certificateExpireDate ?? _dateTimeService.UtcNow,
            AuthorizationRequestId: null
        );
    }

    /// <summary>
    /// Maps a certificate DTO to an authorization domain model.
    /// </summary>
    /// <param name="id">The authorization ID.</param>
    /// <param name="accountId">The account ID associated with the authorization.</param>
    /// <param name="putCertificate">The certificate DTO.</param>
    /// <returns>The mapped authorization domain model.</returns>
    /// <exception cref="ArgumentNullException">Thrown when the <paramref name="putCertificate"/> is null.</exception>
    public Definition.DomainModels.Authorization Map(Guid id, Guid accountId, DtoAccounts.CertificatesAndTokens.PutCertificate putCertificate)
    {
        if (putCertificate is null)
        {
            throw new ArgumentNullException(nameof(putCertificate));
        }

        // Same expiry lookup as on create; a changed certificate always gets its ValidTo
        // recomputed from the new content.
        var certificateExpireDate = _certificateValidator.GetCertificateExpireDate(putCertificate.CertificateContent, putCertificate.Password);

        return new Definition.DomainModels.Authorization
        {
            Id = id,
            AccountId = accountId,
            TypeAuth = Definition.Enums.TypeAuth.Certificate,
            CertificateContent = putCertificate.CertificateContent,
            CertificatePassword = putCertificate.Password,
            RefreshToken = null,
            ValidTo = certificateExpireDate ?? _dateTimeService.UtcNow
        };
    }

    /// <summary>
    /// Maps a token DTO to an authorization domain model.
    /// </summary>
    /// <param name="accountId">The account ID associated with the authorization.</param>
    /// <param name="postToken">The token DTO.</param>
    /// <returns>The mapped authorization domain model.</returns>
    /// <exception cref="ArgumentNullException">Thrown when the <paramref name="postToken"/> is null.</exception>
    public Create.Authorization Map(Guid accountId, DtoAccounts.CertificatesAndTokens.PostToken postToken)
    {
        if (postToken is null)
        {
            throw new ArgumentNullException(nameof(postToken));
        }

        return new Create.Authorization
        (
            AccountId: accountId,
            TypeAuth: Definition.Enums.TypeAuth.RefreshToken,
            CertificateContent: null,
            CertificatePassword: null,
            RefreshToken: postToken.RefreshToken,
            ValidTo: postToken.ValidTo ?? _dateTimeService.UtcNow,
            AuthorizationRequestId: null
        );
    }

    /// <summary>
    /// Maps a token DTO to an authorization domain model.
    /// </summary>
    /// <param name="id">The authorization ID.</param>
    /// <param name="accountId">The account ID associated with the authorization.</param>
    /// <param name="putToken">The token DTO.</param>
    /// <returns>The mapped authorization domain model.</returns>
    /// <exception cref="ArgumentNullException">Thrown when the <paramref name="putToken"/> is null.</exception>
    public Definition.DomainModels.Authorization Map(Guid id, Guid accountId, DtoAccounts.CertificatesAndTokens.PutToken putToken)
    {
        if (putToken is null)
        {
            throw new ArgumentNullException(nameof(putToken));
        }

        return new Definition.DomainModels.Authorization
        {
            Id = id,
            AccountId = accountId,
            TypeAuth = Definition.Enums.TypeAuth.RefreshToken,
            CertificateContent = null,
            CertificatePassword = null,
            RefreshToken = putToken.RefreshToken,
            ValidTo = putToken.ValidTo ?? _dateTimeService.UtcNow
        };
    }


    #endregion
}
