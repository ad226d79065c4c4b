using Sollaren.BankAgregator.Definition.Enums;
using System;

namespace Sollaren.BankAgregator.Definition.DomainModels.Create
{
    /// <summary>
    /// vytvoření autorizace nového oprávnění pro třetí strany
    /// </summary>
    /// <param name="AccountId">ID účtu</param>
    /// <param name="TypeExtIdent">Typ identifikace citlivých informací</param>
    /// <param name="ExtAccountId">ID externího účtu (v tomto kontextu zejména token nebo čislo účtu)</param>
    /// <param name="ConsentId">ID schválení</param>
    /// <param name="ValidTo">platnost oprávnění</param>
    public record ExternalIdentification(
        Guid AccountId,
        ExternalIdentificationType TypeExtIdent,
        string ExtAccountId,
        string? ConsentId = default,
        DateTime? ValidTo = default,
        Guid? AuthorizationRequestId = default);
}
