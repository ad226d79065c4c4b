/*
 * Abstracts the update store: querying update rows for a version id and environment, and
 * downloading a bundle by blob name.
 */
using Sollaren.S3Api.Update.Models;

namespace Sollaren.S3Api.Update.Storage;

public interface IStorage
{
    Task<IEnumerable<UpdateModel>> GetUpdateAsync(int versionId, Models.Environment environment, CancellationToken token);
    Task<byte[]> GetUpdateBundleAsync(string blobName, CancellationToken token);
}

public interface IStorageFactory
{
    IStorage Create();
}
