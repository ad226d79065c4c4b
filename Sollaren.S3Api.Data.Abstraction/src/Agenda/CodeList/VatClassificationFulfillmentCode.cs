namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Type of supply a VAT classification reports: goods, transfer, three-way trade or services,
    /// numbered 0 to 3.
    /// </summary>
    public enum VatClassificationFulfillmentCode
    {
        Goods = 0,                  // vfcGoods = 0            
        Transfer = 1,               // vfcTransfer = 1         
        ThreeWayTrades = 2,         // vfcThreeWayTrades = 2   
        Services = 3                // vfcServices = 3  
    }
}
