namespace Sollaren.S3Api.Data.Wrappers
{
    /// <summary>
    /// Program API data access; only the base row operations.
    /// </summary>
    public interface IMonS3APIDataProgramApi : IMonS3APIDataBase
    {
    }
}
