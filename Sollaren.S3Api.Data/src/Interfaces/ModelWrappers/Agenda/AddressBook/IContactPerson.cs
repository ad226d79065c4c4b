using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;

/// <summary>
/// A contact person of a company. Branch_FK can tie the person to a branch.
/// </summary>
public interface IContactPerson : IIdentityWrapper<Models.Agenda.AddressBook.ContactPerson>
{
	Guid Guid { get; }
	/// <summary>
	/// Two company identifiers are kept. The shown code does not say how they differ.
	/// </summary>
	int CompanyUniqueId { get; }
	int CompanyId { get; }
	int Branch_FK { get; }
	string Addressing { get; } // Oslovení
	string TitleBefore { get; } // Titul před jménem
	string TitleAfter { get; } // Titul za jménem
	string Name { get; } // Jméno
	string Surname { get; } // Příjmení
	ContactPersonSex Sex { get; } // Pohlaví
	string Position { get; } // Funkce
	string PhonePrefix { get; } // Telefony předvolba
	string PhoneNumber { get; } // Telefony číslo
	string PhoneClapper { get; } // klapka
	string FaxPrefix { get; } // Fax předvolba
	string FaxNumber { get; } // Fax číslo
	string FaxClapper { get; } // klapka
	string MobilePrefix { get; } // Mobil předvolba
	string MobileNumber { get; } // Mobil číslo
	string Contact { get; } // Kontakt
	string Email { get; } // Email
	bool IsSendMail { get; } // Posílat
	DateOnly? DateLastMail { get; }
	string Note { get; } // Poznámka
	string Code { get; }
	DateOnly? BirthDate { get; }
	IAddress Address { get; }
	IEnumerable<IAttachedDocument> AttachedDocuments { get; }
}
