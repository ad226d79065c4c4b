/*
 * Converts between data-layer models and domain models for accounts, API keys, authorizations and
 * external identifications. Returning overloads build a new object. Void overloads copy values
 * onto an existing object given as the second parameter. DomainCreate input models only map toward
 * the data layer.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using ExtIdentification = Sollaren.BankAgregator.Data.Models.ExtIdentification;
using DomainCreate = Sollaren.BankAgregator.Definition.DomainModels.Create;

namespace Sollaren.BankAgregator.Providers.Interfaces.Mappers;

public interface IDataProviderMapper
{
    //Account
    Data.Models.Account MapDalAccount(DomainCreate.Account account);
    Data.Models.Account MapDalAccount(Account account);
    Account MapDomainAccount(Data.Models.Account account);
    /// <summary>
    /// The void form writes into dalAccount, the second argument, rather than returning a new
    /// object.
    /// </summary>
    void MapDalAccount(Account account, Data.Models.Account dalAccount);
    /// <summary>
    /// Reverse direction: the domain account passed second is the target that gets filled from
    /// dalAccount.
    /// </summary>
    void MapDomainAccount(Data.Models.Account dalAccount, Account account);

    //ApiKey
    Data.Models.ApiKey MapDalApiKey(DomainCreate.ApiKey apiKey);
    void MapDalApiKey(ApiKey apiKey, Data.Models.ApiKey dalApiKey);
    void MapDomainApiKey(Data.Models.ApiKey dalApiKey, ApiKey apiKey);
    ApiKey MapDomainApiKey(Data.Models.ApiKey apiKey);

    //Authorization
    Data.Models.Authorization MapDalAuthorization(DomainCreate.Authorization account);
    void MapDalAuthorization(Authorization authorization, Data.Models.Authorization dalAuthorization);
    void MapDomainAuthorization(Data.Models.Authorization dalAuthorization, Authorization authorization);
    Data.Models.Authorization MapDalAuthorization(Authorization account);
    Authorization MapDomainAuthorization(Data.Models.Authorization account);

    //ExternalIdentification
    void MapDalExternalIdentification(ExternalIdentification externalIdentification, ExtIdentification dalExtIdentification);
    void MapDomainExternalIdentification(ExtIdentification dalExtIdentification, ExternalIdentification externalIdentification);
    ExternalIdentification MapDomainExternalIdentification(ExtIdentification dalExtIdentification);
    ExtIdentification MapDalExtIdentification(DomainCreate.ExternalIdentification externalIdentification);
}
