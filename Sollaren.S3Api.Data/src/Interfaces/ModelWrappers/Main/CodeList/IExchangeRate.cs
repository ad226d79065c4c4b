using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

/// <summary>
/// One currency rate in an exchange list, consume only. Units give how many currency units the
/// prices refer to; for example, Units 100 and Average 25.5 mean 100 units cost 25.5. Average,
/// clearing, cash, cash purchase and cash sale are separate stored values.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(ExchangeRate), ForOperation = DataOperation.Consume)]
public interface IExchangeRate : IWrapper<ExchangeRate>
{
	/// <summary>
	/// Country
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "ExCountry")]
	public string? Country { get; }

	/// <summary>
	/// Units
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "ExCount")]
	public int ExchangeRateAmount { get; }

	/// <summary>
	/// Average
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "ExPrice")]
	public decimal ForeignExchangeAverage { get; }

	/// <summary>
	/// Clearing
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "ExBuy")]
	public decimal ForeignExchangePurchase { get; }

	/// <summary>
	/// Cash
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "ExSell")]
	public decimal ForeignExchangeSale { get; }

	/// <summary>
	/// Cash purchase
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "ExBuyCash")]
	public decimal CurrencyPurchase { get; }

	/// <summary>
	/// Cash sale
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "ExSellCash")]
	public decimal CurrencySale { get; }

	/// <summary>
	/// Date
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "ExDate")]
	public DateOnly Date { get; }

	/// <summary>
	/// Bank
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "ExlBank_FK")]
	public string? Bank_FK { get; }

	/// <summary>
	/// Currency
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "ExCurrency_FK")]
	public string? Currency_FK { get; }

	/// <summary>
	/// Currency
	/// </summary>
	public ICurrency? Currency { get; }
}
