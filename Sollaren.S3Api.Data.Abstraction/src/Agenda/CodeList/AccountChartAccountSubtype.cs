/*
 * Subtype of a chart-of-accounts entry in three opposing pairs: balance tracking, tax effect, and
 * debits or credits. Values are sequential, not bit flags, so one field holds one choice.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    public enum AccountChartAccountSubtype
    {
        TrackBalance = 0,               //acasTrackBalance
        NotTrackBalance = 1,            //acasNotTrackBalance
        AffectsTax = 2,                 //acasAffectsTax
        NotAffectsTax = 3,              //acasNotAffectsTax
        AccountDebits = 4,              //acasAccountDebits
        AccountCredits = 5              //acasAccountCredits
    }
}
