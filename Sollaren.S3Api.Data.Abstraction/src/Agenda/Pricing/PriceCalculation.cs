namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing
{
    /// <summary>
    /// Base for a sale price calculation: purchase price, average stock price or basic selling
    /// price, numbered 0 to 2.
    /// </summary>
    public enum PriceCalculation
    {
        PurchasePrice = 0,          //spcPurchasePrice
        AvarageStockPrice = 1,      //spcAvarageStockPrice
        BasicSellingPrice = 2       //spcBasicSellingPrice
    }
}
