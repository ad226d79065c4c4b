namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock
{
    /// <summary>
    /// Category of a warehouse stock card: material, goods, production or other, numbered 0 to 3.
    /// </summary>
    public enum WarehouseStockType
    {
        Material = 0,                     // wstMaterials 
        Goods = 1,                        // wstGoods     
        Production = 2,                   // wstItem      
        Other = 3                         // wstOthers    
    }
}
