/*
 * Applies the shared type, account, consent and expiry rules to PutExternalIdentification bodies.
 * Its date-time service goes to the base, which rejects null.
 */
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.ExternalIdentifications;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;
using Sollaren.BankAgregator.Definition.Interfaces.Services;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.ExternalIdentifications;

public class PutExternalIdentificationValidator : BasePostPutExternalIdentificationValidator<PutExternalIdentification>, IPutExternalIdentificationValidator
{
    public PutExternalIdentificationValidator(IDateTimeService? dateTimeService) : base(dateTimeService)
    {
    }
}
