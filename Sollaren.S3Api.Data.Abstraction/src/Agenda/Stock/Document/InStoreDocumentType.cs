namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document
{
    /// <summary>
    /// Kind of in-store document: received, issued and sale slips, transfer and production notes,
    /// and received or issued delivery notes, numbered 0 to 6.
    /// </summary>
    public enum InStoreDocumentType
    {
        ReceivedSlip = 0,           // sdtReceivedSlip
        IssuedSlip = 1,             // sdtIssuedSlip    
        SaleSlip = 2,               // sdtSaleSlip      
        TransferNote = 3,           // sdtTransferNote  
        ProductionNote = 4,         // sdtProductionNote
        ReceivedDeliveryNote = 5,   // sdtReceivedDeliveryNote
        IssuedDeliveryNote = 6      // sdtIssuedDeliveryNote
    }
}
