namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Insolvency marker of a VAT classification for the control report: Not (0), Yes44 or Yes46.
    /// </summary>
    public enum VatClassificationControlReportInsolvency
    {
        Not = 0,                                 //pncrişNO
        Yes44 = 1,                               //pncriş44
        Yes46 = 2                                //pncriş46
    }
}
