namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order
{
    /// <summary>
    /// Kind of order-agenda document: orders, offers and inquiries in both directions, proformas,
    /// service, repair and invoice-type entries, numbered 0 to 11. Received forms are even and
    /// issued forms odd only from 0 to 5; ProformaIssued at 6 breaks that pattern.
    /// </summary>
    public enum OrderDocumentType
    {
        ReceivedOrder = 0,          // odtReceivedOrder         
        IssuedOffer = 1,            // odtIssuedOffer           
        ReceivedInquiry = 2,        // odtReceivedInquiry       
        IssuedOrder = 3,            // odtIssuedOrder           
        ReceivedOffer = 4,          // odtReceivedOffer         
        IssuedInquiry = 5,          // odtIssuedInquiry 
        ProformaIssued = 6,         // odtProformaIssued
        ProformaReceived = 7,       // odtProformaReceived
        Service = 8,                // odtService 
        Repair = 9,                 // odtRepair  
        IssuedInvoiceType = 10,     // odtIssuedInvoiceType
        ReceivedInvoiceType = 11    // odtReceivedInvoiceType
    }
}
