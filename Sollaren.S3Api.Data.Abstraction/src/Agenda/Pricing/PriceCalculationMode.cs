namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing
{
    /// <summary>
    /// How a sale price derives from its base: margin, rebate or discount, numbered 0 to 2.
    /// </summary>
    public enum PriceCalculationMode
    {
        Margin = 0,                  //spcmMargin
        Rebate = 1,                  //spcmRebate
        Discount = 2                 //spcmDiscount
    }
}
