namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.WarehouseGroup
{
    /// <summary>
    /// Accounting option for sale slips in a warehouse group: Custom (0) or IssuedSlip (1).
    /// </summary>
    public enum AccountSaleSlipsOption
    {
        Custom = 0,             // ssaoToAccount
        IssuedSlip = 1,         // ssaoIssuedSlip
    }
}
