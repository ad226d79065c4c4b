/*
 * Validator for Company with no rules of its own; it only hands the database context to the base.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.Queryable.Interfaces;

namespace Sollaren.S3Api.Data.Validators;

public class CompanyValidator: S3AbstractValidator<Company>
{
    public CompanyValidator(IS3DbContext s3Dbcontext) : base(s3Dbcontext)
    {
    }
}
