namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing
{
    /// <summary>
    /// Same as ArticlePriceCalculationMode with Discount added at 2; the shared members keep their
    /// values.
    /// </summary>
    public enum ArticlePriceCalculationMode2_5
    {
        Margin = 0,                         //pcmMargin
        Rebate = 1,                         //pcmRebate
        Discount = 2                        //pcmDiscount
    }
}
