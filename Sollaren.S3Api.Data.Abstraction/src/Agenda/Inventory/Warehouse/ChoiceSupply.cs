namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.Warehouse
{
    /// <summary>
    /// Criterion for choosing among stock supplies in a warehouse: purchase date, expiration date,
    /// stock price or remaining amount, most with both directions, numbered 0 to 6.
    /// </summary>
    public enum ChoiceSupply
    {
        EarliestDateOfPurchase = 0,     // csEarliestDateOfPurchase
        MostRecentDateOfPurchase = 1,   // csMostRecentDateOfPurchase
        EarlistDateOfExpiration = 2,    // csEarlistDateOfExpiration
        HighestStockPrice = 3,          // csHighestStockPrice
        LowestStockPrice = 4,           // csLowestStockPrice
        HighestRemainingAmount = 5,     // csHighestRemainingAmount
        LowestRemainingAmount = 6,      // csLowestRemainingAmount
    }
}
