/*
 * Authorization states with fixed numeric values.
 */
namespace Sollaren.BankAgregator.Definition.Enums
{
    /// <summary>
    /// stav autorizace
    /// </summary>
    public enum AuthState
    {
        /// <summary>
        /// Holds 0, so an unset state reads as Expired.
        /// </summary>
        Expired = 0,
        Processing = 1,
        Rejected = 2,
        Done = 3,
    }
}
