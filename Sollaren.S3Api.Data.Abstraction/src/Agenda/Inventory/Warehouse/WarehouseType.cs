namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.Warehouse
{
    /// <summary>
    /// Kind of warehouse: Normal (0) or Price (1).
    /// </summary>
    public enum WarehouseType
    {
        Normal = 0,                     //wNormal
        Price = 1,                      //wFixedPrice  
    }
}
