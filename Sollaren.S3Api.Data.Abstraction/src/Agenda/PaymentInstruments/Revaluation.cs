namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments
{
    /// <summary>
    /// Single-member enumeration whose only value, 0, is also the default.
    /// </summary>
    public enum Revaluation
    {
        Revaluation = 0                 // rRPosting
    }
}
