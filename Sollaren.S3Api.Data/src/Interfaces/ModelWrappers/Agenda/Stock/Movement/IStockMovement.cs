/*
 * Read-only view of one stock movement. It records the source document type, the source document,
 * the source document item and a movement on a referenced document, plus the article and warehouse
 * moved. StockMovementQueryMapper is attached for building queries, and the year comes from
 * IYearReferenceModel.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Movement;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Stock.Movement;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Movement;

/// <summary>
/// A movement can be paired with the stock item it came from by comparing SourceDocumentType with
/// IStockItem.DocumentType, since both use StockItemDocumentType, and DocumentId with
/// IStockItem.DocumentId.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(StockMovement))]
[WrapperMapper(MapperType = typeof(StockMovementQueryMapper))]
public interface IStockMovement : IIdentityWrapper<StockMovement>, IYearReferenceModel
{
	/// <summary>
	/// Source document type
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockMovement_SourceType")]
	StockItemDocumentType SourceDocumentType { get; }

	/// <summary>
	/// Source document
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockMovement_SourceDocumentID_FK")]
	int DocumentId { get; }

	/// <summary>
	/// Source document item
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockMovement_SourceStockItemID_FK")]
	int StockItemId { get; }

	/// <summary>
	/// Movement on referenced document
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockMovement_MOPVIID_FK")]
	int MovementId { get; }

	/// <summary>
	/// Article
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockMovement_ArticleID_FK")]
	int Article_FK { get; }

	/// <summary>
	/// Warehouse
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockMovement_WarehouseID_FK")]
	int Warehouse_FK { get; }
}
