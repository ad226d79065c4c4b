namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// VAT rate level of a period: Reduced is 1 and Basic is 2, with Undefined 0.
    /// </summary>
    public enum VatPeriodVatLevel
    {
        Undefined = 0,              //vlNone
        Reduced = 1,                //vlLow
        Basic = 2                   //vlUp
    }
}
