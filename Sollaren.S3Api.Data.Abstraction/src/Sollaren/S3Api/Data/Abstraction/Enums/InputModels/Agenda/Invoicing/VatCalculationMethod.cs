namespace Sollaren.S3Api.Data.Abstraction.Enums.InputModels.Agenda.Invoicing
{
    /// <summary>
    /// How an input invoice calculates VAT: default, mathematically, or by coefficient, with the
    /// same values 0 to 2 as VatPeriodVatCalculationMethod.
    /// </summary>
    public enum VatCalculationMethod
    {
        Default = 0,                        //wfrCalculatingTaxItNormally
        Mathematically = 1,                 //wfrCalculatingTaxByConversion
        Coefficient = 2                     //wfrVATCoefficient
    }
}
