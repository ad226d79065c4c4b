/*
 * Declares a document partner with business and billing addresses, identification and VAT numbers,
 * a contact name, and company and contact-person keys paired with their resolved objects.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

public interface IPartnerAddress
{
	int Company_FK { get; }
	int ContactPerson_FK { get; }
	string ContactPersonName { get; }
	IAddress BusinessAddress { get; }
	IAddress BillingAddress { get; }
	string IdentificationNumber { get; } // IČO
	string VatIdentificationNumber { get; } // DIČ
	string VatIdentificationNumberSk { get; }
	ICompany Company { get; }
	IContactPerson ContactPerson { get; }
}
