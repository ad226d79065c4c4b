using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Taking;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Taking;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Taking;

/// <summary>
/// Stocktaking item, available for querying only. It can refer to a master part and a head part,
/// which lets items form a hierarchy returned through SubItems. Specification, serial number and
/// inventory amounts are stored independently, so none is derived from another here. SubItems and
/// ItemSerialNumbers are nullable, so callers must handle null as well as empty.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(StockTakingDocumentItem), ForOperation = DataOperation.Query)]
public interface IStockTakingDocumentItem : IIdentityWrapper<StockTakingDocumentItem>, IYearReferenceModel
{
	/// <summary>
	/// DocumentID
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocumentItem_DocumentID")]
	int StockTakingDocument_FK { get; }

	/// <summary>
	/// Type
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocumentItem_Type")]
	StockTakingDocumentItemType Type { get; }

	/// <summary>
	/// Master part
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocumentItem_MasterIndex_FK")]
	int MasterId_FK { get; }

	/// <summary>
	/// Head part
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocumentItem_HeadIndex_FK")]
	int HeadID_FK { get; }

	/// <summary>
	/// Warehouse
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocumentItem_WarehouseID_FK")]
	int Warehouse_FK { get; }

	/// <summary>
	/// Article
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocumentItem_ArticleID_FK")]
	int Article_FK { get; }

	/// <summary>
	/// Description
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocumentItem_Description")]
	string? Description { get; }

	/// <summary>
	/// Code
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocumentItem_Code")]
	string? ShortCut { get; }

	/// <summary>
	/// Warehouse group
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocumentItem_WarehouseGroup_FK")]
	int WarehouseGroup_FK { get; }

	/// <summary>
	/// Unit
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocumentItem_MeasureUnit")]
	string? MeasureUnit { get; }

	/// <summary>
	/// Specification amount
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocumentItem_OriginalAmount")]
	decimal ComponentAmount { get; }

	/// <summary>
	/// Total serial numbers amount
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocumentItem_SerialNumbersAmount")]
	decimal SerialNumbersAmount { get; }

	/// <summary>
	/// Inventory amount
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocumentItem_InventoryAmount")]
	decimal InventoryAmount { get; }

	/// <summary>
	/// Warehouse
	/// </summary>
	IWarehouse? Warehouse { get; }

	/// <summary>
	/// Article
	/// </summary>
	IArticle Article { get; }
	
	/// <summary>
	/// Warehouse group
	/// </summary>
	public IWarehouseGroup? WarehouseGroup { get; }

	/// <summary>
	/// Subitems
	/// </summary>
	public IEnumerable<IStockTakingDocumentItem>? SubItems { get; }

	/// <summary>
	/// Serial numbers
	/// </summary>
	public IEnumerable<IItemSerialNumber>? ItemSerialNumbers { get; }
}
