using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.AddressBook;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;

/// <summary>
/// Query access to companies is provided by the query mapper named in this attribute.
/// </summary>
[WrapperMapper(MapperType = typeof(CompanyQueryMapper))]
public interface ICompany : IIdentityWrapper<Models.Agenda.AddressBook.Company>
{
	Guid Guid { get; }
	string PhonePrefix { get; } // Telefony předvolba
	string PhoneNumber { get; } // Telefony číslo
	string PhoneClapper { get; } // klapka
	string FaxPrefix { get; } // Fax předvolba
	string FaxNumber { get; } // Fax číslo
	string FaxClapper { get; } // klapka
	string MobilePrefix { get; } // Mobil předvolba
	string MobileNumber { get; } // Mobil číslo
	string Email { get; } // Email
	string EmailCopy { get; } // EmailKopia
	string EmailHidden { get; } // EmailSkryta kopie
	string Www { get; }
	string Contact { get; }
	string IdentificationNumber { get; } // IC
	string VatIdentificationNumber { get; } // DIC
	bool IsVatPayer { get; } // Platí DPH
	bool IsPerson { get; } // Druh protistrany
	string BankName { get; } // Nazev banky mimo Banku
	string AccountNumber { get; } // Cislo uctu 
	string BankCode { get; } // Kod banky
	string VariableSymbol { get; } // VS
	string SpecificSymbol { get; } // SS
	/// <summary>
	/// These key lists match the resolved collections further down, Operations, AddressKeys,
	/// PriceLevels and PriceLists.
	/// </summary>
	IEnumerable<string> Operations_FKs { get; }
	IEnumerable<string> AddressKey_FKs { get; } // KlicoveSlovaPartneru
	IEnumerable<string> PriceLevels_FKs { get; } // CenoveUrovne
	/// <summary>
	/// The keys here are ints, while the other key lists are strings.
	/// </summary>
	IEnumerable<int> PriceLists_FKs { get; } // CenoveSeznamy
	bool IsCredit { get; } // UverLimit je nastaven (false - neuveruj)
	decimal CreditValue { get; } // UverLimit cislo
	bool IsMaturityReceivables { get; } // SplatnostObodberatele je nastavena 
	bool IsMaturityLiabilities { get; } // SplatnostDodavatele je nastavena
	int MaturityReceivablesDays { get; } // SplatnostObodberatele pocet dni	
	int MaturityLiabilitiesDays { get; } // SplatnostDodavatele pocet dn
	/// <summary>
	/// Null is allowed here, which presumably covers a partner that has no document yet.
	/// </summary>
	DateOnly? LastDocumentDateOfIssue { get; }
	string LastDocumentNumber { get; }
	decimal Discount { get; } // Procentni sleva
	bool IsDiscount { get; } // Pouzit skupinovou slevu
	DateOnly? LastSendMail { get; }
	bool IsSendMail { get; } // Posilat
	string Message { get; }
	string Note { get; }
	string Code { get; } // Zkratka partnera		
	/// <summary>
	/// This is a flag despite its name, as the comment notes. The actual contact record is
	/// ExecutiveSecretary.
	/// </summary>
	bool ContactPerson { get; } // Sestavovat obalku pro kontakty
	DateOnly LastChangeDate { get; } // Datum posledni zmeny
	TimeOnly LastChangeTime { get; } // Cas posledni zmeny
	string DataBoxName { get; } // Datová schránka
	string DataBoxId { get; }
	string VatIdentificationNumberSk { get; }
	string IsdocDocumentDesignation { get; }
	/// <summary>
	/// The Isdoc settings are nullable enums, so null means not set.
	/// </summary>
	CompanyIsdocProductIdentifier? IsdocProductIdentifier { get; }
	CompanyIsdocCatalogue? IsdocCatalogue { get; }
	CompanyIsdocPlu? IsdocPlu { get; }
	bool IsSendReminders { get; } // Posílat upomínky na faktury
	CompanyType Type { get; }
	bool IsPaymentMethod { get; } // Platební metoda
	string PaymentMethod { get; } // Platební metoda
	bool IsShippingMethod { get; } // Způsob přepravy
	string ShippingMethod { get; } // Způsob přepravy
	bool IsShipping { get; } // Require separate shipping
	decimal Insured { get; }
	/// <summary>
	/// Identifies the contact person resolved as ExecutiveSecretary.
	/// </summary>
	int ExecutiveSecretaryId { get; }
	int AddressGroup_FK { get; }
	string Shipping_FK { get; } // Druh dopravy
	string ShippingType_FK { get; } // Typ dopravy
	/// <summary>
	/// Business and delivery addresses carry GPS data. The billing address is a plain IAddress.
	/// </summary>
	IGpsAddress BusinessAddress { get; }
	IGpsAddress DeliveryAddress { get; }
	IAddress BillingAddress { get; }
	IContactPerson ExecutiveSecretary { get; }
	IEnumerable<IContactPerson> ContactPersons { get; }
	IEnumerable<IAddressKey> AddressKeys { get; }
	IAddressGroup AddressGroup { get; }
	/// <summary>
	/// A single resolved account, separate from the inline BankName, AccountNumber and BankCode
	/// fields.
	/// </summary>
	IBankAccount BankAccount { get; }
	IEnumerable<IBranch> Branches { get; }
	IEnumerable<IOperation> Operations { get; }
	IEnumerable<IPriceLevel> PriceLevels { get; }
	/// <summary>
	/// The price-list keys resolve to warehouse records.
	/// </summary>
	IEnumerable<IWarehouse> PriceLists { get; }
	IEnumerable<IJobOrder> JobOrders { get; }
	IEnumerable<IActivity> Activities { get; }
	IEnumerable<IFlagLink> FlagLinks { get; }
	IEnumerable<ICompanyUserField> UserFields { get; }
	IEnumerable<IAttachedDocument> AttachedDocuments { get; }
	IShipping Shipping { get; }
	IShippingType ShippingType { get; }
	/// <summary>
	/// These are resolved from the matching string fields held on the address group.
	/// </summary>
	IShippingAdd ShippingPayroll { get; }
	IShippingAdd ShippingPayment { get; }
	IShippingAdd ShippingClass { get; }
	IEnumerable<IShippingAdd> ShippingListServices { get; }
	ICompanyEshop Eshop { get; }
}
