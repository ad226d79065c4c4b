/*
 * Create result that adds nothing to the inherited extIdentificationId Guid.
 */
namespace Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;

public record PostExternalIdentificationResult : BasePostPutExternalIdentificationResult
{ }
