namespace Sollaren.BankAgregator.Definition.Enums
{
    /// <summary>
    /// perioda požadovaná klientem
    /// </summary>
    public enum Period
    {
        /// <summary>
        /// den
        /// </summary>
        Day = 0,

        /// <summary>
        /// týden
        /// </summary>
        Week,

        /// <summary>
        /// měsíc
        /// </summary>
        Month,

        /// <summary>
        /// kvartál
        /// </summary>
        Quarter,

        /// <summary>
        /// půl roku
        /// </summary>
        Half,

        /// <summary>
        /// rok
        /// </summary>
        Year
    }
}
