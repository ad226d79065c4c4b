/*
 * Reads tunnel client update records from an Azure table and downloads update bundles from a blob
 * container. StorageFactory checks the configured connection string once, and each Create call
 * builds a new Storage whose constructor opens the table and blob clients from it. GetUpdateAsync
 * collects records newer than a given version for one environment, and GetUpdateBundleAsync
 * fetches one blob's bytes. A thrown cancellation yields an empty list, and any download failure
 * yields an empty array.
 */
using Azure;
using Azure.Data.Tables;
using Azure.Storage.Blobs;
using Microsoft.Extensions.Options;
using Sollaren.S3Api.Update.Models;

namespace Sollaren.S3Api.Update.Storage;

public class Storage : IStorage
{
    private const string TunnelUpdatesTable = "TunnelUpdates";
    private const string TunnelUpdateBlobContainerName = "tunnelclient";

    private TableServiceClient _client;
    private BlobContainerClient _blobClient;
    private TableClient _updatesTable;

    public Storage([System.Diagnostics.CodeAnalysis.NotNull] string storageConnectionString)
    {
        if (string.IsNullOrWhiteSpace(storageConnectionString))
        {
            throw new ArgumentException("ConnectionString cannot be empty");
        }

        _client = new TableServiceClient(storageConnectionString);
        _blobClient = new BlobServiceClient(storageConnectionString).GetBlobContainerClient(TunnelUpdateBlobContainerName);
        _updatesTable = _client.GetTableClient(TunnelUpdatesTable);
    }

    public async Task<IEnumerable<UpdateModel>> GetUpdateAsync(int versionId, Models.Environment environment, CancellationToken token)
    {
        try
        {
            // The version test is strict, so versionId 5 matches records with VersionId 6 and up;
            // the environment name is compared ignoring case.
            var updatePages = _updatesTable.QueryAsync<UpdateModel>(_ => _.VersionId > versionId && _.Environment.Equals(environment.ToString(), StringComparison.InvariantCultureIgnoreCase), cancellationToken: token).AsPages();
            var updates = new List<UpdateModel>();

            await foreach (Page<UpdateModel> updatePage in updatePages)
            {
                foreach (UpdateModel update in updatePage.Values)
                {
                    updates.Add(update);
                }

                // Checked only after a whole page is added, so breaking here returns a partial
                // list, while a thrown cancellation returns nothing.
                if (token.IsCancellationRequested)
                {
                    break;
                }
            }

            return updates;
        }
        catch (OperationCanceledException)
        {
            return Enumerable.Empty<UpdateModel>();
        }
    }

    public async Task<byte[]> GetUpdateBundleAsync(string blobName, CancellationToken token)
    {
        try
        {
            BlobClient blobClient = _blobClient.GetBlobClient(blobName);
            var content = await blobClient.DownloadContentAsync(token);
            // A missing blob, a failed download and an empty blob all give an empty array, so
            // callers cannot tell them apart.
            return content?.Value?.Content?.ToArray() ?? [];
        }
        catch
        {
            return [];
        }
    }
}

public class StorageFactory: IStorageFactory
{
    private readonly StorageConfiguration _storageConfiguration;

    public StorageFactory(IOptions<StorageConfiguration> storageConfigurationOptions)
    {
        if (storageConfigurationOptions == null)
        {
            throw new ArgumentNullException(nameof(storageConfigurationOptions));
        }

        _storageConfiguration = storageConfigurationOptions.Value ?? throw new ArgumentException("Invalid storage configuration");
        if (string.IsNullOrWhiteSpace(_storageConfiguration.ConnectionString))
        {
            throw new ArgumentException("Invalid storage connection string");
        }
    }

    public IStorage Create()
    {
        // Each call creates its own clients; no instance is shared between callers.
        return new Storage(_storageConfiguration.ConnectionString);
    }
}
