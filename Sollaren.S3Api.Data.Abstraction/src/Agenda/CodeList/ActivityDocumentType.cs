/*
 * Kind of document an activity record can be tied to, numbered 0 to 13 without gaps. The same
 * names start at 4 in AttachedDocumentEntityType, so integers do not carry over between the two.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    public enum ActivityDocumentType
    {
        IssuedInvoice = 0,            // adtIssuedInvoice
        ReceivedInvoice = 1,          // adtReceivedInvoice
        CashVoucher = 2,              // adtCashVoucher
        BankStatement = 3,            // adtBankStatement
        InternalDocument = 4,         // adtInternalDocument
        Receivable = 5,               // adtReceivable
        Liability = 6,                // adtLiability
        InStoreDocument = 7,          // adtInStoreDocument
        ReceivedOrder = 8,            // adtReceivedOrder
        IssuedOrder = 9,              // adtIssuedOrder
        ReceivedOffer = 10,           // adtReceivedOffer
        IssuedOffer = 11,             // adtIssuedOffer
        ReceivedInquiry = 12,         // adtReceivedInquiry
        IssuedInquiry = 13,           // adtIssuedInquiry
    }
}
