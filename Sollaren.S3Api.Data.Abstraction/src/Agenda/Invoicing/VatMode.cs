namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing
{
    /// <summary>
    /// When VAT applies to an invoice: on issue, two after-payment variants, reverse charge, or
    /// simplified, numbered 0 to 4.
    /// </summary>
    public enum VatMode
    {
        IssuingDocument = 0,        //vmONaruzceDokladu
        AfterPaymentFullVat = 1,    //vmPoZaplaceniPlnaDPH
        AfterPayment = 2,           //vmPoZaplacení
        ReverseCharge = 3,
        Simplified = 4,
    }
}
