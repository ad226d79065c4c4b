namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing
{
    /// <summary>
    /// Variant adding BasicSellingPrice at 0, which shifts PurchasePrice to 1 and AvarageStockPrice
    /// to 2.
    /// </summary>
    public enum ArticlePriceCalculation2_5
    {
        BasicSellingPrice = 0,          //pcBasicSellingPrice
        PurchasePrice = 1,              //pcPurchasePrice
        AvarageStockPrice = 2           //pcAvarageStockPrice
    }
}
