using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Accounting.CashDocument;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument;

/// <summary>
/// Query access to cash vouchers is provided by the query mapper named in this attribute. The
/// interface itself only declares read-only members.
/// </summary>
[WrapperMapper(MapperType = typeof(CashVoucherQueryMapper))]
public interface ICashVoucher : IIdentityWrapper<Models.Agenda.Accounting.CashDocument.CashVoucher>, IYearReferenceModel
{
	/// <summary>
	/// This Guid is separate from the identity supplied by the wrapper base. Each voucher therefore
	/// carries both keys.
	/// </summary>
	Guid Guid { get; }
	Cancel Cancel { get; }
	bool IsSimplifiedTaxReceipt { get; } // Je zjednodušený daňový doklad?
	string DocumentNumber { get; } // Číslo dokladu
	string RegistrationNumber { get; } // Registrační číslo
	string ReceivedDocumentNumber { get; } // Číslo přijatého dokladu
	DateOnly DateOfAccountingEvent { get; } // Datum uskutečnění účetního případu
	DateOnly DateOfIssue { get; } // Datum vystavení dokumentu
	DateOnly DateOfPayment { get; } // Datum splatnosti
	DateOnly DateOfTaxing { get; } // Datum zdanitelného plnění
	DateOnly DateOfVatApplication { get; } // Datum uplatnění DPH
	bool IsExpense { get; } // Příznak, zda se jedná o výdajový pokladní doklad
	string VariableSymbol { get; } // Variabilní symbol
	string PairingSymbol { get; } // Párovací symbol
	string BarCode { get; } // Čárový kód
	string Description { get; } // Popis dokladu
	/// <summary>
	/// Holds the total in the home currency. TotalWithVat below holds the same total in the
	/// voucher's own currency.
	/// </summary>
	decimal TotalWithVatHc { get; } // Celkem včetně DPH v domácí měně
	decimal TotalWithVat { get; } // Celkem včetně DPH v měně dokladu
	bool IsDeleted { get; } // Smazáno, nepřenáší se !!!
	string Note { get; } // Celý text z poznámky na závěrečné stránce
	int NumericalSerieSequence { get; } // Číslo v číselné řadě
	DateOnly LastChangeDate { get; } // Datum poslední editace
	TimeOnly LastChangeTime { get; } // Čas poslední editace
	/// <summary>
	/// This is the unit count the rate is quoted for. The rate is therefore per this many units,
	/// not per single unit.
	/// </summary>
	int ExchangeRateAmount { get; } // Množství u kurzu
	decimal ExchangeRate { get; } // Kurz
	decimal RoundingOfPayment { get; } // Zaokrouhlení u platby
	bool IsPriceCorrection { get; } // Opravný doklad k
	/// <summary>
	/// This raw key sits beside the resolved VatPurpose below. The same pairing of a _Fk string
	/// with a resolved object repeats for the other code lists here.
	/// </summary>
	string VatPurpose_FK { get; }
	IVatPurpose VatPurpose { get; }
	string DocumentType { get; }
	bool IsLock { get; } // Zamknutí dokumentu v UI
	bool IsNotAccounting { get; } // Nezavděrkovat, nepřenáší se !!!
	bool IsFiscal { get; }
	bool IsFiscalSent { get; } // Odesláno do EET
	StateReverseCharge StateReverseCharge { get; } // Stav přenesené daňové povinnosti
	bool IsPaymentPayroll { get; } // Platba převodem přes soubor do mzdového systému
	Parts.IPartnerAddress PartnerAddress { get; }
	/// <summary>
	/// Per-rate summaries in the voucher currency. The Hc variant below holds the same breakdown in
	/// the home currency.
	/// </summary>
	IEnumerable<IVatRateSummary> VatRateSummary { get; }
	IEnumerable<IVatRateSummary> VatRateSummaryHc { get; } // Suma1C2
	IAccountAssignment AccountAssignment { get; }
	string CashBox_Fk { get; }
	string Centre_Fk { get; }
	string VatClassification_Fk { get; }
	string JobOrder_Fk { get; }
	string Operation_Fk { get; }
	string NumericalSerie_Fk { get; }
	string IssuedUser { get; } // Vystavil
	string Currency_Fk { get; }
	string OssCountry_Fk { get; }
	IBankAccountCashBox CashBox { get; }
	ICentre Centre { get; }
	IVatClassification VatClassification { get; }
	IJobOrder JobOrder { get; }
	IOperation Operation { get; }
	INumericalSerie NumericalSerie { get; }
	ICurrency Currency { get; }
	ICountry OssCountry { get; }
	IEnumerable<IPayment> Payments { get; }
	IEnumerable<IAttachedDocument> AttachedDocuments { get; }
	IEnumerable<IFlagLink> FlagLinks { get; }
	IEnumerable<IRelatedDocument> RelatedDocuments { get; }
	IEnumerable<INormalItem> NormalItems { get; }
	/// <summary>
	/// Accounting items are exposed as two separate collections. One is the Acc kind and the other
	/// the Tr kind.
	/// </summary>
	IEnumerable<IAccountingItemAcc> AccountingItemsAcc { get; }
	IEnumerable<IAccountingItemTr> AccountingItemsTr { get; }
}
