namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing
{
    /// <summary>
    /// Same members and values as PriceCalculationMode, declared as a distinct type.
    /// </summary>
    public enum PriceCalculationMode2_5
    {
        Margin = 0,                  //spcmMargin
        Rebate = 1,                  //spcmRebate
        Discount = 2                 //spcmDiscount
    }
}
