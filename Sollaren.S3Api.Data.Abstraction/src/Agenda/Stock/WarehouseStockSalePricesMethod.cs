namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock
{
    /// <summary>
    /// Where a stock card's sale prices come from: set on the card itself, taken from the article,
    /// or taken from the group.
    /// </summary>
    public enum WarehouseStockSalePricesMethod
    {
        Custom = 0,                         // sbmCustom,
        FromArticle = 1,                    // sbmWithArticle
        FromGroup = 2                       // sbmWithGroup
    }
}
