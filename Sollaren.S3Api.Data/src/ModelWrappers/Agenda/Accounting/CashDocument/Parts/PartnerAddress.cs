/*
 * Bundles a partner's company key, identification numbers and postal address into one immutable
 * object, as CashVoucher builds it from its flat partner columns.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using IPartnerAddress = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.Parts.IPartnerAddress;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Accounting.CashDocument.Parts;

/// <summary>
/// <see cref="IPartnerAddress"/>
/// </summary>
public class PartnerAddress : IPartnerAddress
{
	public int Company_Fk { get; }
	public IAddress Address { get; }
	public string IdentificationNumber { get; }
	public string VatIdentificationNumber { get; }
	public string VatIdentificationNumberSk { get; }
	public ICompany? Company { get; }
	
	/// <summary>
	/// Stores each argument as given, with no null or format checks; once set, none of these values
	/// can change.
	/// </summary>
	private PartnerAddress(int company_Fk, string identificationNumber, string vatIdentificationNumber, string vatIdentificationNumberSk,
		IAddress address)
	{
		Company_Fk = company_Fk;
		IdentificationNumber = identificationNumber;
		VatIdentificationNumber = vatIdentificationNumber;
		VatIdentificationNumberSk = vatIdentificationNumberSk;
		Address = address;
	}
	
	/// <summary>
	/// Argument order matches the constructor: the company key, then the three identification
	/// numbers, then the address.
	/// </summary>
	public static IPartnerAddress Create(int company_Fk, string identificationNumber, string vatIdentificationNumber, string vatIdentificationNumberSk,
		IAddress address) =>  new PartnerAddress(company_Fk, identificationNumber, vatIdentificationNumber, vatIdentificationNumberSk, address);
}
