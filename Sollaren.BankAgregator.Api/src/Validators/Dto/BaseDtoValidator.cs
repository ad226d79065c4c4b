/*
 * Gives DTO validators a shared way to pick a usable authorization of a given type, such as a
 * refresh token or a certificate. Validity is judged against the current UTC time from the
 * injected IDateTimeService.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sollaren.BankAgregator.Api.Validators.Dto;

public abstract class BaseDtoValidator
{
    /// <summary>
    /// DateTime service
    /// </summary>
    protected IDateTimeService DateTimeService { get; }

    ///<summary>ctor</summary>
    protected BaseDtoValidator(IDateTimeService dateTimeService)
    {
        DateTimeService = dateTimeService ?? throw new ArgumentNullException(nameof(dateTimeService));
    }

    /// <summary>
    /// Validate auth Token
    /// </summary>
    protected Authorization ValidateTokenAuth(IEnumerable<Authorization> authorizations)
    {
        return GetValidAuthorization(authorizations, TypeAuth.RefreshToken);
    }

    /// <summary>
    /// Validate auth certificate
    /// </summary>
    protected Authorization ValidateCertificateAuth(IEnumerable<Authorization> authorizations)
    {
        return GetValidAuthorization(authorizations, TypeAuth.Certificate);
    }

    protected Authorization GetValidAuthorization(IEnumerable<Authorization> authorizations, TypeAuth typeAuth)
    {
        // Only the first authorization of the requested type is considered, and later ones of the
        // same type are ignored even if they are still valid. A null sequence makes FirstOrDefault
        // throw.
        var authTokenDomain = authorizations.FirstOrDefault(a => a.TypeAuth == typeAuth);
        // A ValidTo equal to UtcNow still passes. For example, if UtcNow is 10:00, a ValidTo of
        // 09:59 returns null, while one of 10:00 returns the authorization.
        if (authTokenDomain == null || authTokenDomain.ValidTo < DateTimeService.UtcNow)
            return null;

        return authTokenDomain;
    }
}
