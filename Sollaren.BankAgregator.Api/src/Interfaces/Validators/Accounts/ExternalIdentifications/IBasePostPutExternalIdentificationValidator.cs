/*
 * FluentValidation contract for external identification requests; T is restricted to
 * BasePostPutExternalIdentification and types derived from it.
 */
using FluentValidation;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;

namespace Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.ExternalIdentifications;

public interface IBasePostPutExternalIdentificationValidator<T> : IValidator<T> where T : BasePostPutExternalIdentification
{
}
