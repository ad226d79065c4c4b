/*
 * Identifies the kind of record at one end of a related-document link, spanning contacts,
 * accounting and payment documents, invoicing, orders, stock, assets, vehicles, payroll and mail.
 * Values run from 0 to 65 with only 17 unassigned; casting an incoming 17 or anything above 65 to
 * this enum does not fail but yields an unnamed value.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base
{
    /// <summary>
    /// Every value is set explicitly, so reordering lines keeps the numbers, while editing a number
    /// changes the meaning of any integer already stored or sent.
    /// </summary>
    public enum RelatedDocumentDocumentType
    {
        Activity = 0,                   // rddtActivity
        Company = 1,                    // rddtCompany
        ContactPerson = 2,              // rddtContactPerson
        BankStatement = 3,              // rddtBankStatement
        VatClassification = 4,          // rddtVatClassification
        Operation = 5,                  // rddtOperation
        TravelingOrder = 6,             // rddtTravelingOrder
        ReceivedDeliveryNote = 7,       // rddtReceivedDeliveryNote
        TaxDocumentReceived = 8,        // rddtTaxDocumentReceived
        IssuedDeliveryNote = 9,         // rddtIssuedDeliveryNote
        TaxDocumentIssued = 10,         // rddtTaxDocumentIssued
        ReceivedInvoice = 11,           // rddtReceivedInvoice
        /// <summary>
        /// IssuedInvoice is 12 here but 0 in ActivityDocumentType and 4 in
        /// AttachedDocumentEntityType, so translate between these enums by name, not by number.
        /// </summary>
        IssuedInvoice = 12,             // rddtIssuedInvoice
        ProformaReceivedInvoice = 13,   // rddtProformaReceivedInvoice
        ProformaIssuedInvoice = 14,     // rddtProformaIssuedInvoice
        InBox = 15,                     // rddtInBox
        InternalDocument = 16,          // rddtInternalDocument
        /// <summary>
        /// Numbering jumps from 16 to 18 here; 17 belongs to no member.
        /// </summary>
        LogBook = 18,                   // rddtLogBook
        Vehicle = 19,                   // rddtVehicle
        Category = 20,                  // rddtCategory
        ExchangeList = 21,              // rddtExchangeList
        InvestmentProperty = 22,        // rddtInvestmentProperty
        /// <summary>
        /// New and Former records have separate codes: WageNew 23 and WageFormer 26, EmployeeNew 61
        /// and EmployeeFormer 64.
        /// </summary>
        WageNew = 23,                   // rddtWageNew
        LeasedProperty = 24,            // rddtLeasedProperty
        Absence = 25,                   // rddtAbsence
        WageFormer = 26,                // rddtWageFormer
        ReceivedOffer = 27,             // rddtReceivedOffer
        IssuedOffer = 28,               // rddtIssuedOffer
        ReceivedOrder = 29,             // rddtReceivedOrder
        IssuedOrder = 30,               // rddtIssuedOrder
        Parameter = 31,                 // rddtParameter
        MoneyDiary = 32,                // rddtMoneyDiary
        TransferNote = 33,              // rddtTransferNote
        Receivable = 34,                // rddtReceivable
        ReceivedSlip = 35,              // rddtReceivedSlip
        CashVoucher = 36,               // rddtCashVoucher
        SickNote = 37,                  // rddtSickNote
        SaleSlip = 38,                  // rddtSaleSlip
        ReceivedInquiry = 39,           // rddtReceivedInquiry
        AccountAssignment = 40,         // rddtAccountAssignment
        PaymentOrder = 41,              // rddtPaymentOrder
        IssuedInquiry = 42,             // rddtIssuedInquiry
        EmailPostClient = 43,           // rddtEmailPostClient
        InStoreDocument = 44,           // rddtInStoreDocument
        StockTaking = 45,               // rddtStockTaking
        Article = 46,                   // rddtArticle
        Service = 47,                   // rddtService
        Warehouse = 48,                 // rddtWarehouse
        Centre = 49,                    // rddtCentre
        StockClose = 50,                // rddtStockClose
        Repair = 51,                    // rddtRepair
        WarehouseStock = 52,            // rddtWarehouseStock
        ClosingRepair = 53,             // rddtClosingRepair
        FinancalDiary = 54,             // rddtFinancialDiary
        Payment = 55,                   // rddtPayment
        AccountChart = 56,              // rddtAccountChart
        AccountMovement = 57,           // rddtAccountMovement
        IssuedSlip = 58,                // rddtIssuedSlip
        ProductionNote = 59,            // rddtProductionNote
        /// <summary>
        /// All covers every kind rather than naming one record type, yet it is not the highest
        /// value.
        /// </summary>
        All = 60,                       // rddtAll
        /// <summary>
        /// Members 61 to 65 follow All, so no numeric bound separates All from the concrete kinds.
        /// </summary>
        EmployeeNew = 61,               // rddtEmployeeNew
        VatAccounting = 62,             // rddtVatAccounting
        JobOrder = 63,                  // rddtJobOrder
        EmployeeFormer = 64,            // rddtEmployeeFormer
        Liability = 65,                 // rddtLiability
    }
}
