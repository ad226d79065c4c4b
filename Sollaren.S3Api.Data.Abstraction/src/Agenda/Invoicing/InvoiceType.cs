namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing
{
    /// <summary>
    /// Kind of invoice: normal, advance, proforma or tax document, with OldAdvance and OldProforma
    /// as separate codes 4 and 5.
    /// </summary>
    public enum InvoiceType
    {
        Normal = 0,                 // ftbNormal
        Advance = 1,                // ftbAdvance
        Proforma = 2,               // ftbProforma
        TaxDocument = 3,            // ftbTaxDocument
        OldAdvance = 4,             // ftbOldAdvance
        OldProforma = 5,            // ftbOldProforma
    }
}
