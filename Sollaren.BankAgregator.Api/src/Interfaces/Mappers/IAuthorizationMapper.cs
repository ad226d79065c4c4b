/*
 * Maps authentication, authorization state, and certificate or token requests into authorization
 * models. Post overloads take only the account id and yield a Create model. Put overloads also
 * take the authorization id and yield a full Authorization, for certificates and tokens alike.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Dto.Accounts.CertificatesAndTokens;

namespace Sollaren.BankAgregator.Api.Interfaces.Mappers;

public interface IAuthorizationMapper
{
    Definition.Dto.Authentication Map(Authentication authentication);
    Definition.Dto.AuthorizationState Map(AuthorizationState state);
    Definition.DomainModels.Create.Authorization Map(Guid accountId, PostCertificate postCertificate);
    Authorization Map(Guid id, Guid accountId, PutCertificate putCertificate);
    Definition.DomainModels.Create.Authorization Map(Guid accountId, PostToken postToken);
    Authorization Map(Guid id, Guid accountId, PutToken putToken);
}
