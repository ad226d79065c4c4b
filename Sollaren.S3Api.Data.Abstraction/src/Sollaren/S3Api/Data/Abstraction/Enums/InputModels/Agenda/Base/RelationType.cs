namespace Sollaren.S3Api.Data.Abstraction.Enums.InputModels.Agenda.Base
{
    /// <summary>
    /// Kind of relation an input document declares, numbered 0 to 7, from processing order and
    /// proforma deduction items to header, issued invoice and stock issue links.
    /// </summary>
    public enum RelationType
    {
        ProcessingOrder=0,
        ProformaInvoiceForDeductionItem=1,  //etpOdpočetnáPoložkaKProformě
        RelatedDocumentForTaxDocument=2,    //etpsPřipojenéDokladyKDD
        RetentionInvoices=3,                //etpsZadržovanéFaktury
        PaymentDocumentForProformaInvoice=4,//etpsÚhradovéDoklPro
        Header=5,
        IssuedInvoice=6,
        StockIssue=7,
    }
}
