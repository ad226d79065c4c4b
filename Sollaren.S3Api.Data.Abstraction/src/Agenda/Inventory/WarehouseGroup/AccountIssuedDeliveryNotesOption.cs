namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.WarehouseGroup
{
    /// <summary>
    /// Accounting option for issued delivery notes in a warehouse group: Custom (0), SaleSlip (1)
    /// or IssuedSlip (2).
    /// </summary>
    public enum AccountIssuedDeliveryNotesOption
    {
        Custom = 0,             // iddnaoToAccount
        SaleSlip = 1,           // iddnaoSaleSlip
        IssuedSlip = 2          // iddnaoIssuedSlip
    }
}
