namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// How a sale-price definition derives its price from the base: margin, rebate or discount.
    /// </summary>
    public enum DefinitionSalePricePriceCalculationMode
    {
        Margin = 0,                        //dspcmMargin
        Rebate = 1,                        //dspcmRebate
        Discount = 2                       //dspcmDiscount
    }
}
