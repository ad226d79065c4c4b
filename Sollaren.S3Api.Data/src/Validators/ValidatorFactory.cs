/*
 * Returns the validator that matches a model's runtime type, handing it the shared database
 * context.
 */
using System;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.Queryable.Interfaces;

namespace Sollaren.S3Api.Data.Validators;

public class ValidatorFactory: IValidatorFactory
{
    private readonly IS3DbContext _s3DbContext;

    public ValidatorFactory(IS3DbContext s3DbContext)
    {
        _s3DbContext = s3DbContext ?? throw new ArgumentNullException(nameof(s3DbContext));
    }

    public S3AbstractValidator<T> CreateValidatorFor<T>(T model)
    {
        // Matches on the runtime type of model: a Company gives a CompanyValidator, and any other
        // value, null included, throws NotSupportedException.
        return model switch
        {
            Company => new CompanyValidator(_s3DbContext) as S3AbstractValidator<T>,

            _ => throw new NotSupportedException()
        };
    }
}
