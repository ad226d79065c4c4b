/*
 * Describes a bank account or cash box: identifiers, an initial balance with its exchange rate, a
 * primary ledger account, bank details, homebanking data and document-type codes.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class BankAccountCashBox
{
	[MaxLength(10)]
	public string? ShortCut { get; set; }
	[MaxLength(50)]
	public string? Description { get; set; }
	public BankAccountCashBoxType? Type { get; set; }
	/// <summary>
	/// InitialStatus pairs with the exchange-rate fields below; the rate amount here is an int,
	/// while CurrencyRef.ExchangeRateAmount is a decimal.
	/// </summary>
	public decimal? InitialStatus { get; set; }
	public Agenda.CodeList.CurrencyRef? Currency { get; set; }
	public BankRef? BankExchangeRate { get; set; }
	public decimal? InitialStatusExchangeRate { get; set; }
	public int? InitialStatusExchangeRateAmount { get; set; }
	public AccountChartRef? PrimaryAccount { get; set; }
	[MaxLength(20)]
	public string? AccountNumber { get; set; }
	/// <summary>
	/// Each MaxLength applies only when validation runs; for example, a 5-character BankCode or a
	/// 12-character Swift fails, while null always passes.
	/// </summary>
	[MaxLength(4)]
	public string? BankCode { get; set; }
	[MaxLength(50)]
	public string? BankName { get; set; }
	[MaxLength(6)]
	public string? AlphanumericBankCode { get; set; }
	[MaxLength(34)]
	public string? Iban { get; set; }
	[MaxLength(11)]
	public string? Swift { get; set; }
	public bool? IsCredit { get; set; }
	[MaxLength(8)]
	public string? HomebankingShortCut { get; set; }
	[MaxLength(50)]
	public string? HomebankingName { get; set; }
	[MaxLength(10)]
	public string? DocumentTypeReceived { get; set; }
	[MaxLength(10)]
	public string? DocumentTypeIssued { get; set; }
	[MaxLength(50)]
	public string? Cashier { get; set; }
	[MaxLength(255)]
	public string? Note { get; set; }
}
