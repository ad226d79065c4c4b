/*
 * Declares a read-only company bank account with its number and purpose, and keys for company,
 * bank and currency; bank and currency are also resolved as objects.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;

public interface IBankAccount : IIdentityWrapper<Models.Agenda.AddressBook.BankAccount>
{
	string AccountNumber { get; }
	string Purpose { get; }
	int Company_FK { get; }
	string BankCode_FK { get; }
	string Currency_FK { get; }
	IBank Bank { get; }
	ICurrency Currency { get; }
}
