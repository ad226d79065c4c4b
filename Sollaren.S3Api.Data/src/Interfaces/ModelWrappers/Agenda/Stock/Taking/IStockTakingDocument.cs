using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Taking;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Stock.Taking;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Taking;

/// <summary>
/// Stocktaking document, available for querying only and read through its query mapper. The
/// stocktaking id and the document number are separate stored fields. The last change is kept as a
/// separate date and time.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(StockTakingDocument), ForOperation = DataOperation.Query)]
[WrapperMapper(MapperType = typeof(StockTakingDocumentQueryMapper))]
public interface IStockTakingDocument : IIdentityWrapper<StockTakingDocument>, IYearReferenceModel
{
	/// <summary>
	/// Stock taking
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocument_StockTakingID")]
	int StockTakingId { get; }

	/// <summary>
	/// Document number
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocument_Id")]
	int StockTakingDocumentId { get; }

	/// <summary>
	/// Description
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocument_Description")]
	string? Description { get; }

	/// <summary>
	/// By employee
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocument_IssuedBy")]
	string? IssuedByEmployee { get; }

	/// <summary>
	/// Checked by employee
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocument_CheckedBy")]
	string? CheckedByEmployee { get; }

	/// <summary>
	/// Note
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocument_Note")]
	string? Note { get; }

	/// <summary>
	/// Date of the last change
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocument_LastupdateOn")]
	DateOnly LastChangeDate { get; }

	/// <summary>
	/// Time of the last change
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StockTakingDocument_LastupdateTime")]
	TimeOnly LastChangeTime { get; }

	/// <summary>
	/// Items
	/// </summary>
	IEnumerable<IStockTakingDocumentItem> Items { get; }
}
