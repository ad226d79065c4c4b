namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing
{
    /// <summary>
    /// Variant starting with BasicSellingPrice at 0 and adding FirstSellingPrice at 3, so the
    /// shared members have different numbers than in PriceCalculation.
    /// </summary>
    public enum PriceCalculation2_5
    {
        BasicSellingPrice = 0,          //spcBasicSellingPrice
        PurchasePrice = 1,              //spcPurchasePrice
        AvarageStockPrice = 2,          //spcAvarageStockPrice
        FirstSellingPrice = 3           //spcFirstSellingPrice
    }
}
