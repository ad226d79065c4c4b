namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing
{
    /// <summary>
    /// How an article's price is derived from its base: margin (0) or rebate (1).
    /// </summary>
    public enum ArticlePriceCalculationMode
    {
        Margin = 0,                         //pcmMargin
        Rebate = 1                          //pcmRebate
    }
}
