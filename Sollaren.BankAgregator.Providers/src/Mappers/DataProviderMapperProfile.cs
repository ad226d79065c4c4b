/*
 * Converts bank-aggregator records in both directions between the persistence models in
 * Data.Models and the domain models in Definition.DomainModels, for four kinds of record:
 * accounts, API keys, authorizations and external identifications. Each kind gets three maps:
 * persistence to domain, domain to persistence, and a Create domain model to persistence.
 * Enum-typed domain fields are stored as plain ints on the persistence side. Each enum is cast to
 * its int on the way in and cast back on the way out, so the stored number is the enum's
 * underlying value.
 */
using AutoMapper;
using Sollaren.BankAgregator.Data.Models;
using Sollaren.BankAgregator.Definition.Enums;
using Models = Sollaren.BankAgregator.Data.Models;

namespace Sollaren.BankAgregator.Providers.Mappers;

/// <summary>
/// Holds only configuration. The rules take effect once this profile is added to an AutoMapper
/// configuration, and the mapper built from it is what callers use for conversion.
/// </summary>
public class DataProviderMapperProfile : Profile
{
    /// <summary>
    /// Each CreateMap call covers one direction only, so every reverse conversion needs its own
    /// call. Explicit ForMember rules sit alongside AutoMapper's same-name convention for any
    /// member not listed.
    /// </summary>
    public DataProviderMapperProfile()
    {
        // The Create account has no Id rule here, unlike the full domain map below. A new
        // persistence Account gets its Id only through convention or the type's default.
        // RegistrationBank is stored as the Banks enum's underlying int: a member whose value is 3
        // is written as 3.
        CreateMap<Definition.DomainModels.Create.Account, Account>()
            .ForMember(dto => dto.AccountNumber, mc => mc.MapFrom(_ => _.AccountNumber))
            .ForMember(dto => dto.AnotherBankAccount, mc => mc.MapFrom(_ => _.AnotherBankAccount))
            .ForMember(dto => dto.BankCode, mc => mc.MapFrom(_ => _.BankCode))
            .ForMember(dto => dto.Bic, mc => mc.MapFrom(_ => _.Bic))
            .ForMember(dto => dto.ContractNumber, mc => mc.MapFrom(_ => _.ContractNumber))
            .ForMember(dto => dto.Currency, mc => mc.MapFrom(_ => _.Currency))
            .ForMember(dto => dto.Iban, mc => mc.MapFrom(_ => _.Iban))
            .ForMember(dto => dto.PrevQueryTimestamp, mc => mc.MapFrom(_ => _.PrevQueryTimestamp))
            .ForMember(dto => dto.RegistrationBank, mc => mc.MapFrom(_ => (int)_.RegistrationBank));

        // This map mirrors the Create map but also copies Id, so a mapped domain account can
        // identify an existing persistence row.
        CreateMap<Definition.DomainModels.Account, Account>()
            .ForMember(dto => dto.Id, mc => mc.MapFrom(_ => _.Id))
            .ForMember(dto => dto.AccountNumber, mc => mc.MapFrom(_ => _.AccountNumber))
            .ForMember(dto => dto.AnotherBankAccount, mc => mc.MapFrom(_ => _.AnotherBankAccount))
            .ForMember(dto => dto.BankCode, mc => mc.MapFrom(_ => _.BankCode))
            .ForMember(dto => dto.Bic, mc => mc.MapFrom(_ => _.Bic))
            .ForMember(dto => dto.ContractNumber, mc => mc.MapFrom(_ => _.ContractNumber))
            .ForMember(dto => dto.Currency, mc => mc.MapFrom(_ => _.Currency))
            .ForMember(dto => dto.Iban, mc => mc.MapFrom(_ => _.Iban))
            .ForMember(dto => dto.PrevQueryTimestamp, mc => mc.MapFrom(_ => _.PrevQueryTimestamp))
            .ForMember(dto => dto.RegistrationBank, mc => mc.MapFrom(_ => (int)_.RegistrationBank));

        // The persistence int is cast straight to Banks, which C# does without checking. A stored
        // number with no named Banks member comes through as an unnamed enum value rather than an
        // error.
        CreateMap<Account, Definition.DomainModels.Account>()
            .ForMember(dto => dto.Id, mc => mc.MapFrom(_ => _.Id))
            .ForMember(dto => dto.AccountNumber, mc => mc.MapFrom(_ => _.AccountNumber))
            .ForMember(dto => dto.AnotherBankAccount, mc => mc.MapFrom(_ => _.AnotherBankAccount))
            .ForMember(dto => dto.BankCode, mc => mc.MapFrom(_ => _.BankCode))
            .ForMember(dto => dto.Bic, mc => mc.MapFrom(_ => _.Bic))
            .ForMember(dto => dto.ContractNumber, mc => mc.MapFrom(_ => _.ContractNumber))
            .ForMember(dto => dto.Currency, mc => mc.MapFrom(_ => _.Currency))
            .ForMember(dto => dto.Iban, mc => mc.MapFrom(_ => _.Iban))
            .ForMember(dto => dto.PrevQueryTimestamp, mc => mc.MapFrom(_ => _.PrevQueryTimestamp))
            .ForMember(dto => dto.RegistrationBank, mc => mc.MapFrom(_ => (Banks)_.RegistrationBank));

        // All five ApiKey members, including ClientSecret, are copied unchanged; there is no type
        // conversion in either direction for API keys.
        CreateMap<ApiKey, Definition.DomainModels.ApiKey>()
            .ForMember(dto => dto.Id,
                mc => mc.MapFrom(_ => _.Id))
            .ForMember(dto => dto.AccountId,
                mc => mc.MapFrom(_ => _.AccountId))
            .ForMember(dto => dto.ClientId,
                mc => mc.MapFrom(_ => _.ClientId))
            .ForMember(dto => dto.ClientSecret,
                mc => mc.MapFrom(_ => _.ClientSecret))
            .ForMember(dto => dto.ValidTo,
                mc => mc.MapFrom(_ => _.ValidTo));

        // As with accounts, the Create ApiKey map sets everything but Id. The key's Id therefore
        // does not come from the create request through an explicit rule.
        CreateMap<Definition.DomainModels.Create.ApiKey, ApiKey>()
            .ForMember(dto => dto.AccountId,
                mc => mc.MapFrom(_ => _.AccountId))
            .ForMember(dto => dto.ClientId,
                mc => mc.MapFrom(_ => _.ClientId))
            .ForMember(dto => dto.ClientSecret,
                mc => mc.MapFrom(_ => _.ClientSecret))
            .ForMember(dto => dto.ValidTo,
                mc => mc.MapFrom(_ => _.ValidTo));

        // This is the reverse of the persistence-to-domain ApiKey map, with Id included, so one
        // persistence ApiKey and one domain ApiKey can be converted back and forth.
        CreateMap<Definition.DomainModels.ApiKey, ApiKey>()
            .ForMember(dto => dto.Id,
                mc => mc.MapFrom(_ => _.Id))
            .ForMember(dto => dto.AccountId,
                mc => mc.MapFrom(_ => _.AccountId))
            .ForMember(dto => dto.ClientId,
                mc => mc.MapFrom(_ => _.ClientId))
            .ForMember(dto => dto.ClientSecret,
                mc => mc.MapFrom(_ => _.ClientSecret))
            .ForMember(dto => dto.ValidTo,
                mc => mc.MapFrom(_ => _.ValidTo));

        // TypeAuth is held as an int in persistence and cast to the TypeAuth enum here. The cast
        // is unchecked, so a stored value outside the enum keeps its number as an unnamed member.
        CreateMap<Models.Authorization, Definition.DomainModels.Authorization>()
            .ForMember(dto => dto.Id,
                mc => mc.MapFrom(_ => _.Id))
            .ForMember(dto => dto.AccountId,
                mc => mc.MapFrom(_ => _.AccountId))
            .ForMember(dto => dto.TypeAuth,
                mc => mc.MapFrom(_ => (TypeAuth)_.TypeAuth))
            .ForMember(dto => dto.CertificateContent,
                mc => mc.MapFrom(_ => _.CertificateContent))
            .ForMember(dto => dto.CertificatePassword,
                mc => mc.MapFrom(_ => _.CertificatePassword))
            .ForMember(dto => dto.RefreshToken,
                mc => mc.MapFrom(_ => _.RefreshToken))
            .ForMember(dto => dto.ValidTo,
                mc => mc.MapFrom(_ => _.ValidTo));
        
        // This reverses the previous map: TypeAuth goes back to its underlying int, so a round
        // trip through both maps returns the same number. The certificate, password and refresh
        // token strings are copied as they are.
        CreateMap<Definition.DomainModels.Authorization, Models.Authorization>()
            .ForMember(dto => dto.Id,
                mc => mc.MapFrom(_ => _.Id))
            .ForMember(dto => dto.AccountId,
                mc => mc.MapFrom(_ => _.AccountId))
            .ForMember(dto => dto.TypeAuth,
                mc => mc.MapFrom(_ => (int)_.TypeAuth))
            .ForMember(dto => dto.CertificateContent,
                mc => mc.MapFrom(_ => _.CertificateContent))
            .ForMember(dto => dto.CertificatePassword,
                mc => mc.MapFrom(_ => _.CertificatePassword))
            .ForMember(dto => dto.RefreshToken,
                mc => mc.MapFrom(_ => _.RefreshToken))
            .ForMember(dto => dto.ValidTo,
                mc => mc.MapFrom(_ => _.ValidTo));
        // Only this Authorization map names AuthorizationRequestId explicitly. It also omits Id,
        // matching the other Create maps.
        CreateMap<Definition.DomainModels.Create.Authorization, Models.Authorization>()
            .ForMember(dest => dest.AccountId, 
                mc => mc.MapFrom(_ => _.AccountId))
            .ForMember(dto => dto.TypeAuth, 
                mc => mc.MapFrom(_ => (int)_.TypeAuth))
            .ForMember(dto => dto.CertificateContent, 
                mc => mc.MapFrom(_ => _.CertificateContent))
            .ForMember(dto => dto.CertificatePassword, 
                mc => mc.MapFrom(_ => _.CertificatePassword))
            .ForMember(dto => dto.RefreshToken, 
                mc => mc.MapFrom(_ => _.RefreshToken))
            .ForMember(dto => dto.ValidTo, 
                mc => mc.MapFrom(_ => _.ValidTo))
            .ForMember(dto => dto.AuthorizationRequestId, 
                mc => mc.MapFrom(_ => _.AuthorizationRequestId));
        // The persistence type is named ExtIdentification while the domain type is
        // ExternalIdentification, so the type pair must be declared here even though the member
        // names match. TypeExtIdent is cast from int to ExternalIdentificationType without a range
        // check.
        CreateMap<Models.ExtIdentification, Definition.DomainModels.ExternalIdentification>()
            .ForMember(dto => dto.Id, mc => mc.MapFrom(_ => _.Id))
            .ForMember(dto => dto.AccountId, mc => mc.MapFrom(_ => _.AccountId))
            .ForMember(dto => dto.TypeExtIdent, mc => mc.MapFrom(_ => (ExternalIdentificationType)_.TypeExtIdent))
            .ForMember(dto => dto.ExtAccountId, mc => mc.MapFrom(_ => _.ExtAccountId))
            .ForMember(dto => dto.ConsentId, mc => mc.MapFrom(_ => _.ConsentId))
            .ForMember(dto => dto.ValidTo, mc => mc.MapFrom(_ => _.ValidTo))
            .ForMember(dto => dto.AuthorizationRequestId, mc => mc.MapFrom(_ => _.AuthorizationRequestId));

        // This copies the request fields for a new external identification, storing TypeExtIdent
        // as its underlying int and leaving Id without an explicit rule.
        CreateMap<Definition.DomainModels.Create.ExternalIdentification, Models.ExtIdentification>()
            .ForMember(dto => dto.AccountId, mc => mc.MapFrom(_ => _.AccountId))
            .ForMember(dto => dto.TypeExtIdent, mc => mc.MapFrom(_ => (int)_.TypeExtIdent))
            .ForMember(dto => dto.ExtAccountId, mc => mc.MapFrom(_ => _.ExtAccountId))
            .ForMember(dto => dto.ConsentId, mc => mc.MapFrom(_ => _.ConsentId))
            .ForMember(dto => dto.ValidTo, mc => mc.MapFrom(_ => _.ValidTo))
            .ForMember(dto => dto.AuthorizationRequestId, mc => mc.MapFrom(_ => _.AuthorizationRequestId));

        // This is the full domain-to-persistence map, carrying Id. Together with the map two steps
        // above, it lets an ExternalIdentification round-trip with TypeExtIdent preserved as the
        // same int.
        CreateMap<Definition.DomainModels.ExternalIdentification, Models.ExtIdentification>()
            .ForMember(dto => dto.Id, mc => mc.MapFrom(_ => _.Id))
            .ForMember(dto => dto.AccountId, mc => mc.MapFrom(_ => _.AccountId))
            .ForMember(dto => dto.TypeExtIdent, mc => mc.MapFrom(_ => (int)_.TypeExtIdent))
            .ForMember(dto => dto.ExtAccountId, mc => mc.MapFrom(_ => _.ExtAccountId))
            .ForMember(dto => dto.ConsentId, mc => mc.MapFrom(_ => _.ConsentId))
            .ForMember(dto => dto.ValidTo, mc => mc.MapFrom(_ => _.ValidTo))
            .ForMember(dto => dto.AuthorizationRequestId, mc => mc.MapFrom(_ => _.AuthorizationRequestId));
    }
}
