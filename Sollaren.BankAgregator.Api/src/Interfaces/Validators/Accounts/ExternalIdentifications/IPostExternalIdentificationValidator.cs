/*
 * Closes the external identification validator contract over PostExternalIdentification, so it has
 * its own distinct named type.
 */
using FluentValidation;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;

namespace Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.ExternalIdentifications;

public interface IPostExternalIdentificationValidator : IBasePostPutExternalIdentificationValidator<PostExternalIdentification>
{
}
