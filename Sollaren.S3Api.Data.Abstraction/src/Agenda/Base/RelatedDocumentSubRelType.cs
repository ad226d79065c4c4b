/*
 * Finer subtype of a document relationship. Members are grouped by a prefix (Travel, ReceivingDoc,
 * LogBook, RC, Service, StockClose, SaleSlip), most of which echo RelatedDocumentRelType kinds.
 * Each group takes one consecutive run within 0 to 29, so a value's range shows its group.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base
{
    public enum RelatedDocumentSubRelType
    {
        /// <summary>
        /// Travel group: values 0 to 2.
        /// </summary>
        TravelCashVoucherIssued = 0,            // rdsrtTravelCashVoucherIssued
        TravelPaymentOrder = 1,                 // rdsrtTravelPaymentOrder
        TravelLiability = 2,                    // rdsrtTravelLiability
        /// <summary>
        /// ReceivingDoc group: values 3 to 5, covering an active link, a passive link and an
        /// outstanding document.
        /// </summary>
        ReceivingDocActiveLink = 3,             // rdsrtReceivingDocActiveLink
        ReceivingDocPassiveLink = 4,            // rdsrtReceivingDocPassiveLink
        ReceivingDocOutstanding = 5,            // rdsrtReceivingDocOutstanding
        /// <summary>
        /// LogBook group: values 6 to 9, covering issued and received invoices and delivery notes.
        /// </summary>
        LogBookIssuedInvoice = 6,               // rdsrtLogBookIssuedInvoice
        LogBookReceivedInvoice = 7,             // rdsrtLogBookReceivedInvoice
        LogBookIssuedDeliveryNote = 8,          // rdsrtLogBookIssuedDeliveryNote
        LogBookReceivedDeliveryNote = 9,        // rdsrtLogBookReceivedDeliveryNote
        /// <summary>
        /// RC group: values 10 to 13.
        /// </summary>
        RCWithoutTaxDeduction = 10,             // rdsrtRCWithoutTaxDeduction
        RCWithTaxDeduction = 11,                // rdsrtRCWithTaxDeduction
        RCDeclaration = 12,                     // rdsrtRCDeclaration
        RCDeduction = 13,                       // rdsrtRCDeduction
        /// <summary>
        /// Service group: values 14 to 21, the largest run.
        /// </summary>
        ServiceRepairDocument = 14,             // rdsrtServiceRepairDocument,
        ServiceSalePurchase = 15,               // rdsrtServiceSalePurchase
        ServiceGoodsExchange = 16,              // rdsrtServiceGoodsExchange
        ServiceIssuedMaterial = 17,             // rdsrtServiceIssuedMaterial
        ServiceCashDeposit = 18,                // rdsrtServiceCashDeposit
        ServiceCreditNoteIssued = 19,           // rdsrtServiceCreditNoteIssued
        ServiceIssuedInvoice = 20,              // rdsrtServiceIssuedInvoice
        ServiceCashVoucher = 21,                // rdsrtServiceCashVoucher,
        /// <summary>
        /// StockClose group: values 22 and 23.
        /// </summary>
        StockCloseClosingDocument = 22,         // rdsrtStockCloseClosingDocument
        StockCloseReceivedIssuedSlip = 23,      // rdsrtStockCloseReceivedIssuedSlip
        /// <summary>
        /// SaleSlip group: values 24 to 29, which end the enumeration.
        /// </summary>
        SaleSlipPaymentDebit = 24,              // rdsrtSaleSlipPaymentDebit
        SaleSlipValue = 25,                     // rdsrtSaleSlipValue
        SaleSlipReturnValue = 26,               // rdsrtSaleSlipReturnValue
        SaleSlipReceivable = 27,                // rdsrtSaleSlipReceivable
        SaleSlipLiability = 28,                 // rdsrtSaleSlipLiability
        SaleSlipUsedGoods = 29,                 // rdsrtSaleSlipUsedGoods
    }
}
