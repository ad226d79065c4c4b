namespace Sollaren.BankAgregator.Definition.Enums
{
    /// <summary>
    /// typ identifikace
    /// </summary>
    public enum ExternalIdentificationType
    {
        /// <summary>
        /// There is no member for 0, so a defaulted value names neither type.
        /// </summary>
        WithConsent = 1,
        WithoutConsent
    }
}
