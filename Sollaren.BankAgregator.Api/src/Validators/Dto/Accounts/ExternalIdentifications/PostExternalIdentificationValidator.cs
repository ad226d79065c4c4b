/*
 * Applies the shared type, account, consent and expiry rules to PostExternalIdentification bodies.
 * Its date-time service goes to the base, which rejects null.
 */
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.ExternalIdentifications;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;
using Sollaren.BankAgregator.Definition.Interfaces.Services;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.ExternalIdentifications;

public class PostExternalIdentificationValidator : BasePostPutExternalIdentificationValidator<PostExternalIdentification>, IPostExternalIdentificationValidator
{
    public PostExternalIdentificationValidator(IDateTimeService? dateTimeService) : base(dateTimeService)
    {
    }
}
