/*
 * Declares a read-only address group that repeats many settings also found on a company, such as
 * credit limit, receivable and liability maturity, discounts, mailing, reminders, and payment and
 * shipping methods. Operations, address keys, price levels and price lists are each held here as
 * one string, where the company exposes them as collections. Shipping and shipping type appear
 * both as string keys and as resolved objects.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;

public interface IAddressGroup : IIdentityWrapper<Models.Agenda.AddressBook.AddressGroup>
{
	string ShortCut { get; }
	string Name { get; }
	string Operations { get; }
	string AddressKeys { get; }
	string PriceLevels { get; }
	string PriceLists { get; }
	/// <summary>
	/// Paired with CreditValue; on the company, false means no credit is given.
	/// </summary>
	bool IsCredit { get; }
	decimal CreditValue { get; }
	bool IsMaturityReceivables { get; }
	bool IsMaturityLiabilities { get; }
	int MaturityReceivablesDays { get; }
	int MaturityLiabilitiesDays { get; }
	decimal Discount { get; }
	bool IsDiscount { get; }
	bool IsSendMail { get; }
	string DealerGroup { get; }
	int IndividualDiscount { get; }
	bool IsPrivatePerson { get; }
	bool IsSendReminders { get; }
	string Note { get; }
	bool IsPaymentMethod { get; }
	string PaymentMethod { get; }
	bool IsShippingMethod { get; }
	string ShippingMethod { get; }
	bool IsShipping { get; }
	string Shipping_FK { get; }
	string ShippingType_FK { get; }
	decimal Insured { get; }
	string ShippingPayroll { get; }
	string ShippingPayment { get; }
	string ShippingClass { get; }
	string ShippingListServices { get; }
	IShipping Shipping { get; }
	IShippingType ShippingType { get; }
	IEnumerable<IAddressGroupUserField> UserFields { get; }
}
