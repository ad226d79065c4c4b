/*
 * Names the kind of relationship between two linked documents, such as credit note, tax document,
 * reverse charge or sale slip, numbered 0 to 12 without gaps; RelatedDocumentSubRelType uses
 * several of these names as member prefixes.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base
{
    public enum RelatedDocumentRelType
    {
        TravelOrder = 0,        // rdrtTravelOrder
        CreditNote = 1,         // rdrtCreditNote
        TaxDocument = 2,        // rdrtTaxDocument
        ReceivingDocument = 3,  // rdrtReceivingDocument
        InBox = 4,              // rdrtInBox
        LogBook = 5,            // rdrtLogBook
        EmailPostClient = 6,    // rdrtEmailPostClient
        ReverseChange = 7,      // rdrtReverseChange
        Service = 8,            // rdrtService
        VatInvoice = 9,         // rdrtVatInvoice
        StockClose = 10,        // rdrtStockClose
        Restraining = 11,       // rdrtRestraining
        SaleSlip = 12           // rdrtSaleSlip
    }
}
