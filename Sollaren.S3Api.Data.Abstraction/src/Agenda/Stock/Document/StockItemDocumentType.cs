namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document
{
    /// <summary>
    /// Document type a stock item belongs to: in-store document, received invoice or issued
    /// invoice.
    /// </summary>
    public enum StockItemDocumentType
    {
        InStoreDocument = 0,            // sidtInStoreDocument
        ReceivedInvoice = 1,            // sidtReceivedInvoice
        IssuedInvoice = 2               // sidtIssuedInvoice
    }
}
