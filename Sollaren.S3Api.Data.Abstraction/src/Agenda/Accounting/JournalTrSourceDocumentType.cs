/*
 * Names the document a journal transaction comes from. IssuedInvoice is 2 here but 5 in
 * JournalAccSourceDocumentType, so an integer cast between the two enums mismatches.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting
{
    public enum JournalTrSourceDocumentType
    {
        CashVoucher = 0,                //jtsdtCashVoucher
        BankStatement = 1,              //jtsdtBankStatement
        IssuedInvoice = 2,              //jtsdtIssuedInvoice
        ReceivedInvoice = 3,            //jtsdtReceivedInvoice
        InternalDocument = 4,           //jtsdtInternalDocument
    }
}
