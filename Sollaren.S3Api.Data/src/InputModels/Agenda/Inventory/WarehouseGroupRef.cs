/*
 * Points to a warehouse group by its ShortCut only.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.Inventory;

public class WarehouseGroupRef
{
	public string? ShortCut { get; set; }
}
