namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Scope of stock data sent to an e-shop: all, only new stocks, or only quantities and prices.
    /// </summary>
    public enum EshopSendStock
    {
        All = 0,                    //essaAll
        OnlyNewStocks = 1,          //essaOnlyNewStocks
        OnlyQuantitiesPrices = 2    //essaOnlyQuantitiesPrices
    }
}
