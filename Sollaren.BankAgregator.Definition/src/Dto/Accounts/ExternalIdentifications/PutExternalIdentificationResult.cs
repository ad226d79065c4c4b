/*
 * Update result carrying only the inherited extIdentificationId Guid.
 */
namespace Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;

public record PutExternalIdentificationResult : BasePostPutExternalIdentificationResult
{ }
