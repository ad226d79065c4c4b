namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing
{
    /// <summary>
    /// Base for an article's price calculation: purchase price (0) or average stock price (1).
    /// </summary>
    public enum ArticlePriceCalculation
    {
        PurchasePrice = 0,                  //pcPurchasePrice
        AvarageStockPrice = 1               //pcAvarageStockPrice
    }
}
