/*
 * Wraps one injected AutoMapper IMapper behind IDataProviderMapper, converting accounts, API keys,
 * authorizations and external identifications between domain models and data models. Each method
 * is a single Map call, so which members are copied, and how, depends wholly on the maps
 * configured for the IMapper. A type pair with no configured map fails when its method is called,
 * not when this class is constructed. Create variants are only ever mapped toward data models. Two
 * forms are offered: overloads that return a new object, and overloads that write into an instance
 * the caller passes in.
 */
using AutoMapper;
using Sollaren.BankAgregator.Providers.Interfaces.Mappers;

namespace Sollaren.BankAgregator.Providers.Mappers
{
    public class DataProviderMapper : IDataProviderMapper
    {
        /// <summary>
        /// Sole state of the class; every method delegates to it.
        /// </summary>
        private readonly IMapper _mapper;

        public DataProviderMapper(IMapper mapper)
        {
            _mapper = mapper;
        }

        /// <summary>
        /// The two MapDalAccount overloads are chosen by the static type of the argument, so a
        /// create model and a full domain account can use different configured maps.
        /// </summary>
        public Data.Models.Account MapDalAccount(Definition.DomainModels.Create.Account account)
        {
            return _mapper.Map<Data.Models.Account>(account);
        }

        public Data.Models.Account MapDalAccount(Definition.DomainModels.Account account)
        {
            return _mapper.Map<Data.Models.Account>(account);
        }

        public Definition.DomainModels.Account MapDomainAccount(Data.Models.Account account)
        {
            return _mapper.Map<Definition.DomainModels.Account>(account);
        }

        /// <summary>
        /// This form copies onto the existing dalAccount instead of creating one, so the caller
        /// keeps the same object and any references to it see the new values.
        /// </summary>
        public void MapDalAccount(Definition.DomainModels.Account account, Data.Models.Account dalAccount)
        {
            _mapper.Map(account, dalAccount);
        }

        public void MapDomainAccount(Data.Models.Account dalAccount, Definition.DomainModels.Account account)
        {
            _mapper.Map(dalAccount, account);
        }

        // ApiKey
        public Data.Models.ApiKey MapDalApiKey(Definition.DomainModels.Create.ApiKey apiKey)
        {
            return _mapper.Map<Data.Models.ApiKey>(apiKey);
        }

        /// <summary>
        /// Same in-place form as the account overloads: dalApiKey is modified and nothing is
        /// returned.
        /// </summary>
        public void MapDalApiKey(Definition.DomainModels.ApiKey apiKey, Data.Models.ApiKey dalApiKey)
        {
            _mapper.Map(apiKey, dalApiKey);
        }

        public void MapDomainApiKey(Data.Models.ApiKey dalApiKey, Definition.DomainModels.ApiKey apiKey)
        {
            _mapper.Map(dalApiKey, apiKey);
        }

        public Definition.DomainModels.ApiKey MapDomainApiKey(Data.Models.ApiKey apiKey)
        {
            return _mapper.Map<Definition.DomainModels.ApiKey>(apiKey);
        }

        // Authorization

        public Data.Models.Authorization MapDalAuthorization(Definition.DomainModels.Create.Authorization account)
        {
            return _mapper.Map<Data.Models.Authorization>(account);
        }

        public void MapDalAuthorization(Definition.DomainModels.Authorization authorization, Data.Models.Authorization dalAuthorization)
        {
            _mapper.Map(authorization, dalAuthorization);
        }

        public void MapDomainAuthorization(Data.Models.Authorization dalAuthorization, Definition.DomainModels.Authorization authorization)
        {
            _mapper.Map(dalAuthorization, authorization);
        }

        /// <summary>
        /// Maps a full domain authorization to a new data model, unlike the overload above that
        /// fills an existing one.
        /// </summary>
        public Data.Models.Authorization MapDalAuthorization(Definition.DomainModels.Authorization account)
        {
            return _mapper.Map<Data.Models.Authorization>(account);
        }

        public Definition.DomainModels.Authorization MapDomainAuthorization(Data.Models.Authorization account)
        {
            return _mapper.Map<Definition.DomainModels.Authorization>(account);
        }

        public void MapDalExternalIdentification(Definition.DomainModels.ExternalIdentification externalIdentification, Data.Models.ExtIdentification dalExtIdentification)
        {
            _mapper.Map(externalIdentification, dalExtIdentification);
        }

        public void MapDomainExternalIdentification(Data.Models.ExtIdentification dalExtIdentification, Definition.DomainModels.ExternalIdentification externalIdentification)
        {
            _mapper.Map(dalExtIdentification, externalIdentification);
        }

        public Definition.DomainModels.ExternalIdentification MapDomainExternalIdentification(Data.Models.ExtIdentification dalExtIdentification)
        {
            return _mapper.Map<Definition.DomainModels.ExternalIdentification>(dalExtIdentification);
        }

        /// <summary>
        /// The only external identification method taking a create model; like the other create
        /// overloads, it returns a new data model.
        /// </summary>
        public Data.Models.ExtIdentification MapDalExtIdentification(Definition.DomainModels.Create.ExternalIdentification externalIdentification)
        {
            return _mapper.Map<Data.Models.ExtIdentification>(externalIdentification);
        }
    }
}
