/*
 * Returns an S3AbstractValidator<T>, with T usually inferred from the model passed in.
 */
using Sollaren.S3Api.Data.Validators;

namespace Sollaren.S3Api.Data.Interfaces;

public interface IValidatorFactory
{
    S3AbstractValidator<T> CreateValidatorFor<T>(T model);
}
