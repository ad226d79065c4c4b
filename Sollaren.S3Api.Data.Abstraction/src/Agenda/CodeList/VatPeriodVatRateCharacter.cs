namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Character of a VAT rate slot in a period, from Unused (0) through Reduced and Basic to
    /// Level3 up to Level6, the last at 6.
    /// </summary>
    public enum VatPeriodVatRateCharacter
    {
        Unused = 0,                 //vrcNone
        Reduced = 1,                //vrcLow
        Basic = 2,                  //vrcUp1
        Level3 = 3,                 //vrcUp2
        Level4 = 4,                 //vrcUp3
        Level5 = 5,                 //vrcFree
        Level6 = 6                  //vrcOut
    }
}
