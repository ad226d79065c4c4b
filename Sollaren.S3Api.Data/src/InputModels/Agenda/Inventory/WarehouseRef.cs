/*
 * Refers to a warehouse by code, by Guid, or by both; either may be null.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.Inventory;

public class WarehouseRef
{
	public string? Code { get; set; }
	public Guid? Guid { get; set; }
}
