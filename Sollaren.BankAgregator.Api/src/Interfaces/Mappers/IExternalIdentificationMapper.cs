/*
 * Maps external identification requests to domain models, and domain models back to get, post, put
 * and delete results. Creating needs only the owning account id, while updating also takes the
 * item's own id to give a complete model. The single-item result mappers carry distinct names
 * because they share one parameter type, and C# cannot tell overloads apart by return type.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using ExternalIdentification = Sollaren.BankAgregator.Definition.DomainModels.ExternalIdentification;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;

namespace Sollaren.BankAgregator.Api.Interfaces.Mappers;

public interface IExternalIdentificationMapper
{
    Definition.DomainModels.Create.ExternalIdentification Map(Guid accountId, PostExternalIdentification postExternalIdentification);
    ExternalIdentification Map(Guid id, Guid accountId, PutExternalIdentification putExternalIdentification);
    GetExternalIdentificationsResult Map(IEnumerable<ExternalIdentification> externalIdentifications);
    PostExternalIdentificationResult MapPost(ExternalIdentification externalIdentification);
    PutExternalIdentificationResult MapPut(ExternalIdentification externalIdentification);
    DeleteExternalIdentificationResult MapDelete(ExternalIdentification externalIdentification);
}
