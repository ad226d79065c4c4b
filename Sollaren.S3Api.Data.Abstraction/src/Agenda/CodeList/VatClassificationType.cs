namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Whether a VAT classification applies to received (0) or issued (1) documents.
    /// </summary>
    public enum VatClassificationType
    {
        Received = 0,                  //vctReceivedDocument
        Issued = 1                     //vctIssuedDocument
    }
}
