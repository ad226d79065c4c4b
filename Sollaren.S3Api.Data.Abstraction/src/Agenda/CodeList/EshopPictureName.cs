namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Whether e-shop picture files are named by GUID (0) or by ID (1).
    /// </summary>
    public enum EshopPictureName
    {
        Guid = 0,           //epnGuid
        Id = 1,             //epnID
    }
}
