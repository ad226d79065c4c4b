namespace Sollaren.BankAgregator.Definition.Enums
{
    /// <summary>
    /// Kdo platí poplatky
    /// </summary>
    public enum Charge
    {
        /// <summary>
        /// poplatky hradí odesílatel
        /// </summary>
        OUR = 0,
        /// <summary>
        /// poplatky hradí příjemce
        /// </summary>
        BEN = 1,
        /// <summary>
        /// poplatky jsou sdíleny mezi odesílatelem a příjemcem
        /// </summary>
        SHA = 2,
    }
}
