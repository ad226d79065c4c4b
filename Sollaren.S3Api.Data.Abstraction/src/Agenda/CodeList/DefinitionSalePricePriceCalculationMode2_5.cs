namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Identical members and values to DefinitionSalePricePriceCalculationMode, but a separate
    /// type, so conversion needs a cast.
    /// </summary>
    public enum DefinitionSalePricePriceCalculationMode2_5
    {
        Margin = 0,                         //dspcmMargin
        Rebate = 1,                         //dspcmRebate
        Discount = 2                        //dspcmDiscount
    }
}
