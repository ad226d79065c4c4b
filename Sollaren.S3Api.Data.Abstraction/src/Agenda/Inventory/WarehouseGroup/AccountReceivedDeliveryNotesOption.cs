namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.WarehouseGroup
{
    /// <summary>
    /// Accounting option for received delivery notes in a warehouse group: Custom (0) or
    /// ReceivedSlip (1).
    /// </summary>
    public enum AccountReceivedDeliveryNotesOption
    {
        Custom = 0,                 // rddnaoToAccount
        ReceivedSlip = 1            // rddnaoReceivedSlip
    }
}
