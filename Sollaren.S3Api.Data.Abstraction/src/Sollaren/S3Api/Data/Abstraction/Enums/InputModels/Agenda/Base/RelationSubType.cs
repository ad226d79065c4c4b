namespace Sollaren.S3Api.Data.Abstraction.Enums.InputModels.Agenda.Base
{
    /// <summary>
    /// Subtype of an input relation: payment document, proforma invoice, canceling counter-document
    /// or canceled document.
    /// </summary>
    public enum RelationSubType
    {
        PaymentDocument = 0,
        ProformaInvoice = 1,
        CancelingCounterDocument = 2,
        CanceledDocument = 3
    }
}
