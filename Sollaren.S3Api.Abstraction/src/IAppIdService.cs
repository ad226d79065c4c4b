namespace Sollaren.S3Api.Abstraction
{
    /// <summary>
    /// Checks the signed application id a client sends and gives back the id it carries.
    /// </summary>
    public interface IAppIdService
    {
        bool TryDecodeAppId(string encodedAppId, out string appId);
    }
}
