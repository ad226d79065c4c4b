using System;
using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Definition.DomainModels.Create
{
    /// <summary>
    /// vytvoření autorizace nového oprávnění
    /// </summary>
    /// <param name="AccountId">ID účtu</param>
    /// <param name="TypeAuth">Typ autorizace klíče</param>
    /// <param name="CertificateContent">obsah certifikátu</param>
    /// <param name="CertificatePassword">heslo certifikátu</param>
    /// <param name="RefreshToken">token</param>
    /// <param name="ValidTo">platnost certifikátu</param>
    public record Authorization(
        Guid AccountId,
        TypeAuth TypeAuth,
        byte[] CertificateContent,
        string CertificatePassword,
        string RefreshToken,
        DateTime ValidTo,
        Guid? AuthorizationRequestId = default);
}
