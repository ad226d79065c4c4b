namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.Warehouse
{
    /// <summary>
    /// Recalculation applied to warehouse prices: no action, by ratio, or to the default price.
    /// </summary>
    public enum Recalculation
    {
        NoAction = 0,                   // rcNoAction
        Ratio = 1,                      // rcRatio
        DefaultPrice = 2,               // rcDefaultPrice
    }
}
