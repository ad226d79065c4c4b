/*
 * Identifies the kind of record an attachment is bound to, from companies and contacts through
 * invoices, payment and stock documents, orders, assets, travel, payroll, data box and mail.
 * Values run 1 to 46 with no gaps and none is 0, so default(AttachedDocumentEntityType), as held
 * by an unset field, is an unnamed value.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    public enum AttachedDocumentEntityType
    {
        Company = 1,                    // aadentCompany
        ContactPerson = 2,              // aadentContactPerson
        Activity = 3,                   // aadentActivity
        /// <summary>
        /// IssuedInvoice is 4 here but 12 in RelatedDocumentDocumentType and 0 in
        /// ActivityDocumentType; the same names carry different numbers across these enums.
        /// </summary>
        IssuedInvoice = 4,              // aadentIssuedInvoice
        ReceivedInvoice = 5,            // aadentReceivedInvoice
        CashVoucher = 6,                // aadentCashVoucher
        BankStatement = 7,              // aadentBankStatement
        InternalDocument = 8,           // aadentInternalDocument
        Receivable = 9,                 // aadentReceivable
        Liability = 10,                 // aadentLiability
        InStoreDocument = 11,           // aadentInStoreDocument
        ReceivedOrder = 12,             // aadentReceivedOrder
        IssuedOrder = 13,               // aadentIssuedOrder
        ReceivedOffer = 14,             // aadentReceivedOffer
        IssuedOffer = 15,               // aadentIssuedOffer
        ReceivedInquiry = 16,           // aadentReceivedInquiry
        IssuedInquiry = 17,             // aadentIssuedInquiry
        Service = 18,                   // aadentService
        Repair = 19,                    // aadentRepair
        Article = 20,                   // aadentArticle
        WarehouseStock = 21,            // aadentWarehouseStock
        StockTaking = 22,               // aadentStockTaking
        JobOrder = 23,                  // aadentJobOrder
        InvestmentProperty = 24,        // aadentInvestmentProperty
        LeasedProperty = 25,            // aadentLeasedProperty
        TravelingOrder = 26,            // aadentTravelingOrder
        /// <summary>
        /// LogBook, Employee, Wage and Absence each come as a Former and New pair of adjacent
        /// codes, for example LogBookFormer 27 and LogBookNew 28.
        /// </summary>
        LogBookFormer = 27,             // aadentLogBookFormer
        LogBookNew = 28,                // aadentLogBookNew
        FrequentHeat = 29,              // aadentFrequentHeat
        Vehicle = 30,                   // aadentVehicle
        EmployeeFormer = 31,            // aadentEmployeeFormer
        EmployeeNew = 32,               // aadentEmployeeNew
        WageFormer = 33,                // aadentWageFormer
        WageNew = 34,                   // aadentWageNew
        SickNote = 35,                  // aadentSickNote
        /// <summary>
        /// Employment variants of the employee and wage records take 36 and 37, apart from their
        /// Former and New pairs.
        /// </summary>
        EmployeeEmployment = 36,        // aadentEmployeeEmployment
        WageEmployment = 37,            // aadentWageEmployment
        AbsenceFormer = 38,             // aadentAbsenceFormer
        AbsenceNew = 39,                // aadentAbsenceNew
        PaymentOrder = 40,              // aadentPaymentOrder
        StockClose = 41,                // aadentStockClose
        DataBox = 42,                   // aadentDataBox
        SubmissionList = 43,            // aadentSubmissionList
        EmailPostClient = 44,           // aadentEmailPostClient
        PeriodicInvoicing = 45,         // aadentPeriodicInvoicing
        /// <summary>
        /// InBox, at 46, is the highest value, while RelatedDocumentDocumentType codes the same
        /// name as 15.
        /// </summary>
        InBox = 46,                     // aadentInBox
    }
}
