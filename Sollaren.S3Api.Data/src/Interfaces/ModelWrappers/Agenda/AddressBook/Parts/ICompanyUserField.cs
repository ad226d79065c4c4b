/*
 * Declares a user field of a company and adds the integer key of that company.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases.UserFields;
using Sollaren.S3Api.Data.Models.Agenda.AddressBook;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;

public interface ICompanyUserField : IUserField<CompanyUserField>
{
	int Company_FK { get; }
}
