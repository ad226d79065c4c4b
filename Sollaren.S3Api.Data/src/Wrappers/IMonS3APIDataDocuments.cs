namespace Sollaren.S3Api.Data.Wrappers
{
    /// <summary>
    /// Document data access of one agenda; only the base row operations.
    /// </summary>
    public interface IMonS3APIDataDocuments : IMonS3APIDataBase
    {
    }
}
