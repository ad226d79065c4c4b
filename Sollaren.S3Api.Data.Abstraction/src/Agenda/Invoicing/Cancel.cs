namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing
{
    /// <summary>
    /// Cancellation state of a document: not cancelled, the cancelled document, or the cancelling
    /// counter-document.
    /// </summary>
    public enum Cancel
    {
        WithoutCancel = 0,              //tscWithoutCanceling
        CanceledDocument = 1,           //tscCanceledDocument
        CancelingDocument = 2           //tscCancelingDocument
    }
}
