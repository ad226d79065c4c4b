/*
 * Declares a read-only line item of a cash voucher, covering its description, unit prices, price
 * type, VAT rate, quantity and unit, note and reverse-charge data. Centre, job order, operation
 * and VAT classification each appear twice, as a string key and as a resolved code-list object. It
 * builds on the generic identity wrapper over the NormalItem model and on the year-reference
 * contract.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument;

public interface INormalItem : IIdentityWrapper<Models.Agenda.Accounting.CashDocument.NormalItem>, IYearReferenceModel
{
	int Sequence { get; }
	string Description { get; } // Popis
	/// <summary>
	/// The Hc suffix follows the cash voucher's convention, where Hc amounts are in home currency.
	/// </summary>
	decimal UnitPriceHc { get; }
	decimal UnitPrice { get; } // Jednotková cena
	PriceType PriceType { get; }
	decimal VatRate { get; } // Sazba DPH v %
	string AmountUnit { get; } // Jednotka
	decimal Amount { get; } // Množství
	string Note { get; } // Poznámka, blok textu pod položkou
	string ReverseChargeCode { get; } // Věcný kód
	decimal ReverseChargeRange { get; } // Věcný rozsah plnění
	IAccountAssignment AccountAssignment { get; }
	/// <summary>
	/// Integer key of the owning cash voucher, while the code-list keys below are strings.
	/// </summary>
	int CashVoucher_Fk { get; }
	string VatClassification_Fk { get; }
	string Centre_Fk { get; }
	string JobOrder_Fk { get; }
	string Operation_Fk { get; }
	IVatClassification VatClassification { get; }
	ICentre Centre { get; }
	IJobOrder JobOrder { get; }
	IOperation Operation { get; }
}
