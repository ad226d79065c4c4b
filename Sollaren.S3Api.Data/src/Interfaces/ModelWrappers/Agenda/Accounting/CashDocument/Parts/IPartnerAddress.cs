/*
 * Declares the partner block of a cash voucher, with a company key and its resolved company, a
 * plain Base address, and identification and VAT numbers.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.Parts;

public interface IPartnerAddress
{
	int Company_Fk { get; }
	IAddress Address { get; }
	string IdentificationNumber { get; } // IČO
	string VatIdentificationNumber { get; } // DIČ
	string VatIdentificationNumberSk { get; }
	ICompany Company { get; }
}
