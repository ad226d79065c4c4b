using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Parts;

/// <summary>
/// Sale price definition for one currency and price level; both keys are read-only, so a definition
/// is identified by that pair and cannot be moved to another. Rounding, method and calculation
/// settings are nullable and may be absent. The 2.5 variants are separate stored fields with their
/// own enum types and are not interchangeable with the plain ones.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(Sollaren.S3Api.Data.Models.Agenda.CodeList.DefinitionSalePrice))]
public interface IDefinitionSalePrice
{
	/// <summary>
	/// Reference code
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Currency_FK", Access = AttributeAccess.ReadOnly)]
	string Currency_FK { get; }

	/// <summary>
	/// Reference code
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "PriceDegree_FK", Access = AttributeAccess.ReadOnly)]
	string PriceLevel_FK { get; }

	/// <summary>
	/// Is with VAT
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "IsWithVATPrice")]
	bool IsWithVat { get; }

	/// <summary>
	/// Rounding system
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "SalePriceRoundingSystem")]
	ArticleRoundingSystem? RoundingSystem { get; }

	/// <summary>
	/// Rounding mode
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "SalePriceRoundingMode")]
	ArticleRoundingMode? RoundingMode { get; }

	/// <summary>
	/// Sale prices method
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "SalePricesMethod")]
	WarehouseStockSalePricesMethod? SalePricesMethod { get; }

	/// <summary>
	/// Price calculation
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "PriceCalculation")]
	DefinitionSalePricePriceCalculation? PriceCalculation { get; }

	/// <summary>
	/// Price calculation [2.5]
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "PriceCalculation2_5")]
	DefinitionSalePricePriceCalculation2_5? PriceCalculation2_5 { get; }

	/// <summary>
	/// Calculate sale price
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "PriceCalculationMode", Access = AttributeAccess.ReadOnly)]
	DefinitionSalePricePriceCalculationMode? PriceCalculationMode { get; }

	/// <summary>
	/// Calculate sale price [2.5]
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "PriceCalculationMode2_5", Access = AttributeAccess.ReadOnly)]
	DefinitionSalePricePriceCalculationMode2_5? PriceCalculationMode2_5 { get; }

	/// <summary>
	/// Prices
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Prices")]
	IEnumerable<ISalePrice> SalePrices { get; }
	
	/// <summary>
	/// Currency
	/// </summary>
	public ICurrency Currency { get; }

	/// <summary>
	/// Price level
	/// </summary>
	public IPriceLevel PriceLevel { get; }
}
