/*
 * Names the kind of document a journal transaction pays: an issued or received invoice, a
 * receivable or a liability, numbered 0 to 3.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting
{
    public enum JournalTrPaidDocumentType
    {
        IssuedInvoice = 0,              //jtpdtIssuedInvoice
        ReceivedInvoice = 1,            //jtpdtReceivedInvoice
        Receivable = 2,                 //jtpdtReceivable
        Liability = 3                   //jtpdtLiability
    }
}
