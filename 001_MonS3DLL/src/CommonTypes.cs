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
    /// Result of a data box call, sent to the host as a byte.
    /// </summary>
    public enum DatoveSchrankyResult
    {
        OK = 0,
        BadLogin = 1,
        WebServiceError = 2,
        AccessDenied = 3,
        FileError = 4,
        NotFound = 5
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
