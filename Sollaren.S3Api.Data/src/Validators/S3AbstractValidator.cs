/*
 * Base for validators that need a database context and can drop warnings. Both Validate and
 * ValidateAsync run the normal FluentValidation rules, then remove failures with Warning severity
 * when the root context data holds SupressWarning set to true.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FluentValidation;
using FluentValidation.Results;
using Sollaren.S3Api.Data.Queryable.Interfaces;

namespace Sollaren.S3Api.Data.Validators;

public class S3AbstractValidator<T>: AbstractValidator<T>
{
    protected IS3DbContext S3Dbcontext { get; }

    public S3AbstractValidator(IS3DbContext s3Dbcontext)
    {
        S3Dbcontext = s3Dbcontext ?? throw new ArgumentNullException(nameof(s3Dbcontext));
    }

    public override async Task<ValidationResult> ValidateAsync(ValidationContext<T> context, CancellationToken cancellation = new CancellationToken())
    {
        var result = await base.ValidateAsync(context, cancellation);

        // A missing key, a non-bool value or false keeps the full result; for example, the string
        // "true" does not suppress warnings.
        if (!context.RootContextData.TryGetValue("SupressWarning", out var supress) || supress is not bool supressWarning || !supressWarning)
        { 
            return result;
        }

        // The rebuilt result keeps every failure whose severity is not Warning.
        return new ValidationResult(result.Errors.Where(p => p.Severity != Severity.Warning));
    }

    public override ValidationResult Validate(ValidationContext<T> context)
    {
        var result = base.Validate(context);

        if (!context.RootContextData.TryGetValue("SupressWarning", out var supress) || supress is not bool supressWarning || !supressWarning)
        { 
            return result;
        }

        return new ValidationResult(result.Errors.Where(p => p.Severity != Severity.Warning));
    }
}
