/*
 * Declares a user field of an address group and adds the integer key of that group.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases.UserFields;
using Sollaren.S3Api.Data.Models.Agenda.AddressBook;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;

public interface IAddressGroupUserField : IUserField<AddressGroupUserField> 
{
	int AddressGroup_FK { get; }
}
