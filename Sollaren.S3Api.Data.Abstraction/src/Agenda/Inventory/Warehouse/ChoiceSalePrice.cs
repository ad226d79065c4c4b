namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.Warehouse
{
    /// <summary>
    /// Rule for which sale price a warehouse uses: first, last, lowest or highest price, or a user
    /// choice, numbered 0 to 4.
    /// </summary>
    public enum ChoiceSalePrice
    {
        FirstPrice = 0,                 // cscpFirstPrice                      
        LastPrice = 1,                  // cscpLastPrice                       
        LowestPrice = 2,                // cscpLowestPrice                     
        HighestPrice = 3,               // cscpHighestPrice                    
        User = 4                        // cscpUser                            
    }
}
