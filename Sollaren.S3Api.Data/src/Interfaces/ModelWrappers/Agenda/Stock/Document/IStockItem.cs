using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Stock.Document;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;

/// <summary>
/// Item of stock document
/// </summary>
[ModelWrapperMapper(EntityType = typeof(StockItem))]
[WrapperMapper(MapperType = typeof(StockItemQueryMapper))]
public interface IStockItem : IIdentityWrapper<StockItem>, IYearReferenceModel
{
	/// <summary>
	/// Document type
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_DocumentType")]
	StockItemDocumentType DocumentType { get; }

	/// <summary>
	/// Document
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_DocumentID", Access = AttributeAccess.ReadOnly)]
	int DocumentId { get; }

	/// <summary>
	/// Item type
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_Type")]
	StockItemType StockItemType { get; }

	/// <summary>
	/// Parent
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_PatternID_FK", Access = AttributeAccess.ReadOnly)]
	int ParentId { get; }

	/// <summary>
	/// Warehouse
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_WarehouseID_FK")]
	int Warehouse_FK { get; }

	/// <summary>
	/// Article
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_ArticleID_FK")]
	int Article_FK { get; }

	/// <summary>
	/// Description
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_Description")]
	string? Description { get; }

	/// <summary>
	/// Measure unit
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_AmountUnit")]
	string? AmountUnit { get; }

	/// <summary>
	/// Catalogue number
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_Catalogue")]
	string? Catalogue { get; }

	/// <summary>
	/// Barcode
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_BarCode")]
	string? BarCode { get; }

	/// <summary>
	/// Barcode type
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_BarCodeType")]
	BarCodeType BarCodeType { get; }

	/// <summary>
	/// Warranty type
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_WarrantyType")]
	WarrantyType WarrantyType { get; }

	/// <summary>
	/// Warranty [month]
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_Warranty")]
	int Warranty { get; }

	/// <summary>
	/// Amount
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_Amount")]
	decimal Amount { get; }

	/// <summary>
	/// HC unit price
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_UnitPriceHome")]
	decimal UnitPriceHc { get; }

	/// <summary>
	/// VAT rate [%]
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_VatRate")]
	decimal VatRate { get; }

	/// <summary>
	/// Price type
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_PriceType")]
	PriceType PriceType { get; }

	/// <summary>
	/// Assembly/Disassembly amount
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_ConstructionAmount")]
	decimal SubItemAmount { get; }

	/// <summary>
	/// Decimal places
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_Decimals")]
	int DecimalPlacesMeasureUnit { get; }

	/// <summary>
	/// Discount [%]
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_DiscountPercent")]
	decimal DiscountPercentage { get; }

	/// <summary>
	/// Article code
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_Code")]
	string? ShortCut { get; }

	/// <summary>
	/// Sequence number
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_Index")]
	int Sequence { get; }

	/// <summary>
	/// Operation
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_Work")]
	string? Operation_FK { get; }

	/// <summary>
	/// Job order
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_WorkSheet")]
	string? JobOrder_FK { get; }

	/// <summary>
	/// Centre
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_Centre")]
	string? Centre_FK { get; }

	/// <summary>
	/// Price level
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_PriceDegree")]
	string? PriceLevel_FK { get; }

	/// <summary>
	/// Price list
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_PriceListID_FK")]
	int PriceList_FK { get; }

	/// <summary>
	/// Note
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_Note")]
	string? Note { get; }

	/// <summary>
	/// PLU
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_Plu")]
	string? Plu { get; }

	/// <summary>
	/// Is 'Reverse'
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_IsReverse", Access = AttributeAccess.ReadOnly)]
	bool IsReverse { get; }

	/// <summary>
	/// Credit account
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_AccountCredit")]
	string? AccountDebits_FK { get; }

	/// <summary>
	/// Debit account
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_AccountDebit")]
	string? AccountCredits_FK { get; }

	/// <summary>
	/// Unit price
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_UnitPrice")]
	decimal UnitPrice { get; }

	/// <summary>
	/// Date
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_DateOfMopv")]
	DateTime DateOfStockMovement { get; }

	/// <summary>
	/// Is expense
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_Expense")]
	bool IsCosts { get; }

	/// <summary>
	/// Transaction type
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_TransactionType")]
	string? TransactionType { get; }

	/// <summary>
	/// Country of origin
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_OriginCountry")]
	string? CountryOfOrigin_FK { get; }

	/// <summary>
	/// Unit weight
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_WeightOfUnit")]
	decimal Weight { get; }

	/// <summary>
	/// Intrastat correction price
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_IntrastatCorrection")]
	decimal IntrastatCorrectionPrice { get; }

	/// <summary>
	/// Is user price
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_IsPriceUser", Access = AttributeAccess.ReadOnly)]
	bool IsUserPrice { get; }

	/// <summary>
	/// Movement unit
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_MOPVAmountUnit")]
	string? MovementUnit { get; }

	/// <summary>
	/// Movement amount
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_MOPVAmount")]
	decimal AmountMovementUnit { get; }

	/// <summary>
	/// Movement unit price coefficient
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_MOPVPriceCoefficient")]
	decimal CoefficientMovementUnit { get; }

	/// <summary>
	/// Movement unit price
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_MOPVPrice")]
	decimal PriceMovementUnit { get; }

	/// <summary>
	/// VAT special regime
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_VatSpecialRegime")]
	VatSpecialRegime VatSpecialRegime { get; }

	/// <summary>
	/// Sale VAT rate [%]
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_VatRateSpecialRegime")]
	decimal VatRateSpecialRegime { get; }

	/// <summary>
	/// EET regime
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockItem_EetRegime")]
	EetRegime EetRegime { get; }
	
	/// <summary>
	/// Warehouse
	/// </summary>
	IWarehouse? Warehouse { get; }

	/// <summary>
	/// Article
	/// </summary>
	IArticle Article { get; }

	/// <summary>
	/// Operation
	/// </summary>
	IOperation? Operation { get; }

	/// <summary>
	/// Job order
	/// </summary>
	IJobOrder? JobOrder { get; }

	/// <summary>
	/// Centre
	/// </summary>
	ICentre? Centre { get; }

	/// <summary>
	/// Price level
	/// </summary>
	IPriceLevel? PriceLevel { get; }

	/// <summary>
	/// Price list
	/// </summary>
	IWarehouse PriceList { get; }

	/// <summary>
	/// Credit account
	/// </summary>
	IAccountChart? AccountDebits { get; }

	/// <summary>
	/// Debit account
	/// </summary>
	IAccountChart? AccountCredits { get; }

	/// <summary>
	/// Country of origin
	/// </summary>
	ICountry? CountryOfOrigin { get; }

	/// <summary>
	/// Serial numbers
	/// </summary>
	IEnumerable<ISerialNumber> ItemSerialNumbers { get; }

	/// <summary>
	/// Subitems
	/// </summary>
	public IEnumerable<IStockItem> SubStockItems { get; }
}
