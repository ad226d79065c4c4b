/*
 * Read-only view of a record that links one serial number to one stock movement. It also holds the
 * article and the warehouse, each as an integer key, and gets its year through
 * IYearReferenceModel.
 */
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Movement;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Movement;

/// <summary>
/// Each property names its entity field explicitly. All of these fields carry the
/// SerialNumberAmount_ prefix and the _FK suffix, so every value here is a key into another record.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(SerialNumberMovement))]
public interface ISerialNumberMovement : IIdentityWrapper<SerialNumberMovement>, IYearReferenceModel
{
	/// <summary>
	/// Article
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "SerialNumberAmount_ArticleID_FK")]
	int Article_FK { get; }

	/// <summary>
	/// Warehouse
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "SerialNumberAmount_WarehouseID_FK")]
	int Warehouse_FK { get; }

	/// <summary>
	/// Stock movement
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "SerialNumberAmount_StockMovementID_FK")]
	int StockMovement_FK { get; }

	/// <summary>
	/// Serial number
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "SerialNumberAmount_SerialNumberID_FK")]
	int SerialNumber_FK { get; }
}
