namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// E-shop platform type, with only the values 6 and 7 defined.
    /// </summary>
    public enum EshopShopType
    {
        EshopConnector = 6,                 //stWebRelax
        Shoptet = 7                         //stShoptet
    }
}
