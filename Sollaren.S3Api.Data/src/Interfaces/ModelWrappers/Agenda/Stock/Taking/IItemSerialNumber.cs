using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Taking;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Taking;

/// <summary>
/// Serial number line of a stocktaking item, available for querying only. It points to both the
/// header document and the parent item, so both keys must agree. Present and recorded flags are
/// stored separately and can differ.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(ItemSerialNumber), ForOperation = DataOperation.Query)]
public interface IItemSerialNumber : IWrapper<ItemSerialNumber>, IYearReferenceModel
{
	/// <summary>
	/// Headers document
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingSerialNumber_DocumentID_FK")]
	int StockTakingDocument_FK { get; }

	/// <summary>
	/// Parent item
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingSerialNumber_ItemID_FK")]
	int StockTakingDocumentItem_FK { get; }
	
	/// <summary>
	/// Description
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingSerialNumber_Description")]
	string? Description { get; }

	/// <summary>
	/// Barcode or serial number
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingSerialNumber_BarCode")]
	string? BarCode { get; }

	/// <summary>
	/// Production date
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingSerialNumber_DateOfManufacture")]
	DateOnly DateOfProduction { get; }

	/// <summary>
	/// Is present in inventory
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingSerialNumber_IsInventory")]
	bool IsPresentInStock { get; }

	/// <summary>
	/// Is included in talies and inventory records
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingSerialNumber_IsInventoryForInventurePurposes")]
	bool IsRecordedInStock { get; }
}
