/*
 * Identifies which kind of document a journal accounting entry comes from. It covers payment
 * documents, invoices, receivables and liabilities, in-store documents, and the initial and final
 * statuses, numbered 0 to 9 without gaps.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting
{
    public enum JournalAccSourceDocumentType
    {
        CashVoucher = 0,                //jasdtCashVoucher
        BankStatement = 1,              //jasdtBankStatement
        InternalDocument = 2,           //jasdtInternalDocument
        Receivable = 3,                 //jasdtReceivable
        Liability = 4,                  //jasdtLiability
        IssuedInvoice = 5,              //jasdtIssuedInvoice
        ReceivedInvoice = 6,            //jasdtReceivedInvoice
        InStoreDocument = 7,            //jasdtinStoreDocument
        InitialStatus = 8,              //jasdtInitialStatus
        FinalStatus = 9                 //jasdtFinalStatus
    }
}
