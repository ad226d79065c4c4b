namespace Sollaren.BankAgregator.Definition.Enums
{
    /// <summary>
    /// interní číselník pro typy autorizačních klíčů
    /// </summary>
    public enum TypeAuth
    {
        /// <summary>
        /// vygenerováno na bázi certifikátu
        /// </summary>
        Certificate = 1,

        /// <summary>
        /// refresh token
        /// </summary>
        RefreshToken = 2
    }
}
