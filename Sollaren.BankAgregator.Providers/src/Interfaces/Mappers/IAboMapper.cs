/*
 * Maps one parsed ABO document to domain statements for an account. The date is supplied
 * separately.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Providers.Clients.SharedModels.ABO;

namespace Sollaren.BankAgregator.Providers.Interfaces.Mappers;

public interface IAboMapper
{
    AccountStatements MapAbo(Account account, AboDocument aboDocument, DateOnly date);
}
