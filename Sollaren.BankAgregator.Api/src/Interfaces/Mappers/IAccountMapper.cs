/*
 * Converts between account DTOs and domain models, with the overloads told apart only by parameter
 * types. PostAccount yields a Create model, while the PutAccount overload takes the account id
 * separately and yields a full domain Account.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using Authorization = Sollaren.BankAgregator.Definition.DomainModels.Authorization;
using Sollaren.BankAgregator.Definition.Dto.Accounts;

namespace Sollaren.BankAgregator.Api.Interfaces.Mappers;

public interface IAccountMapper
{
    Definition.DomainModels.Create.Account Map(PostAccount postAccount);
    Definition.DomainModels.Account Map(Guid accountId, PutAccount postAccount);
    Definition.Dto.Accounts.Account Map(Definition.DomainModels.Account account);
    GetAccountsResult Map(IEnumerable<Definition.DomainModels.Account> accounts);
    GetAuthorizationsResult Map(IEnumerable<Authorization> authorizations);
}
