namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// How VAT is computed for a VAT period: standardly, mathematically, or by coefficient,
    /// numbered 0 to 2.
    /// </summary>
    public enum VatPeriodVatCalculationMethod
    {
        Standardly = 0,             //VatMethodTypeStandardly
        Mathematically = 1,         //VatMethodTypeMathematically
        Coeficient = 2              //VatMethodTypeCoeficient
    }
}
