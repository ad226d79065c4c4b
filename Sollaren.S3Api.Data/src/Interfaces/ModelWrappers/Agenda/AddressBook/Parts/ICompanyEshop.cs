using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;

/// <summary>
/// Per-company e-shop settings, exposed through ICompany.Eshop.
/// </summary>
public interface ICompanyEshop
{
	CompanyExport Export { get; } // Export to eshop
	bool IsShoptet { get; } // Shoptet
	bool IsNew { get; } // New
	/// <summary>
	/// The partner's identifier in the e-shop, not in this system.
	/// </summary>
	int EshopId { get; } // Id at eshop
	string Login { get; } // Login
	string Password { get; } // Password
	bool IsDealer { get; } // Dealer
	string DealerGroup { get; } // DealerGroup
	int IndividualDiscount { get; } // Individual Dealer discount
	bool IsPrivatePerson { get; } // IsPrivatePerson
}
