namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments
{
    /// <summary>
    /// Document a payment means belongs to: in-store document, cash register document, or issued
    /// invoice.
    /// </summary>
    public enum PaymentMeanDocumentType
    {
        InStoreDocument = 0,            // pmdtInStoreDocument
        CashRegisterDocument = 1,       // pmdtCassaDocument
        IssuedInvoice = 2               // pmdtIssuedInvoice
    }
}
