namespace MonS3DLL
{
    public enum EnumBrowser
    {
        None,
        Chrome,
        Firefox,
        Edge
    }

    /// <summary>
    /// VAT status as the CSW service numbers it; Undefined (0) means the service sent none.
    /// </summary>
    public enum CWVatPayerClientStatus
    {
        Undefined = 0
    }

    /// <summary>
    /// Country of a checked DIC; its name is the country code sent to the CSW service.
    /// </summary>
    public enum CWVatPayerClientCountry
    {
        CZ = 0,
        SK = 1
    }

    /// <summary>
    /// What a choice of agenda returns besides the new token: the refresh token to fall back to and
    /// the error text.
    /// </summary>
    public struct CRPosilaniChoosen
    {
        public string refreshToken;
        public string textChyby;
    }
}
