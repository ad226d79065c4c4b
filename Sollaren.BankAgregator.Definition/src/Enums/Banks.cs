/*
 * Banks identified by fixed numbers.
 */
namespace Sollaren.BankAgregator.Definition.Enums
{
    /// <summary>
    /// banky
    /// </summary>
    public enum Banks
    {
        FIO = 1,
        Raiffeisenbank = 2,
        CSOB = 3,
        KB = 4,
        ErsteBank = 5,

        /// <summary>
        /// Set apart at 200, outside the range 1 to 5.
        /// </summary>
        TatraBank = 200,
    }
}
