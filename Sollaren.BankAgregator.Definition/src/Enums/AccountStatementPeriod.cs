/*
 * Statement periods numbered from 1, so the default value 0 names no member.
 */
namespace Sollaren.BankAgregator.Definition.Enums
{
    /// <summary>
    /// perioda výpisu
    /// </summary>
    public enum AccountStatementPeriod
    {
        Day = 1,
        Week,
        Month,
        Quater,
        SixMonths,
        Year
    }
}
