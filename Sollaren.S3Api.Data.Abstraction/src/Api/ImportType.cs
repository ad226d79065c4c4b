namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Api
{
    /// <summary>
    /// Whether an imported record is a standard record (0) or an API record (1).
    /// </summary>
    public enum ImportType
    {
        StandardRecord = 0,           //itStandardRecord
        ApiRecord = 1,                //itAPIRecord
    }
}
