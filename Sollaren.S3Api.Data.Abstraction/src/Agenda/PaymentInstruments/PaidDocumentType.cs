namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments
{
    /// <summary>
    /// Kind of document a payment settles, numbered 0 to 4; ReceivedInvoice is 0 here but 1 in
    /// JournalTrPaidDocumentType.
    /// </summary>
    public enum PaidDocumentType
    {
        ReceivedInvoice = 0,            // pdptReceivedInvoice
        IssuedInvoice = 1,              // pdptIssuedInvoice 
        Receivable = 2,                 // pdptReceivable    
        Liability = 3,                  // pdptLiability 
        InternalDocument = 4,           // pdptInternalDocument
    }
}
