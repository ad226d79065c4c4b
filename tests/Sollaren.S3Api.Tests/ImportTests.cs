using System.Net;
using System.Net.Http.Json;
using HotChocolate.Subscriptions;
using Microsoft.Extensions.DependencyInjection;
using Sollaren.S3Api.Definition.Import;
using Xunit;

namespace Sollaren.S3Api.Tests;

/// <summary>POST /Import/CommitResult: the host program reports an import's result, GraphQL subscribers get it.</summary>
[Collection(S3ApiCollection.Name)]
public class ImportTests
{
    private readonly S3ApiFactory _factory;

    public ImportTests(S3ApiFactory factory) => _factory = factory;

    [Fact]
    public async Task CommitResultIsPublishedToSubscribers()
    {
        var receiver = _factory.Services.GetRequiredService<ITopicEventReceiver>();
        // Subscribed before the POST, so the event cannot go out before anyone listens.
        await using var stream = await receiver.SubscribeAsync<ImportPromiseResult>("importPromiseResultAdded");
        using var client = _factory.CreateClient();

        var guid = Guid.NewGuid();

        // StateImport 2 is read back as StateImportEnum.Warning.
        var response = await client.PostAsJsonAsync("/Import/CommitResult", new { GUID = guid, StateImport = 2, Report = "1 warning" });

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        // A missing event fails the test after 10 seconds instead of hanging it.
        using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(10));
        await using var messages = stream.ReadEventsAsync().GetAsyncEnumerator(cts.Token);
        Assert.True(await messages.MoveNextAsync());
        Assert.Equal(guid, messages.Current.GUID);
        Assert.Equal(StateImportEnum.Warning, messages.Current.StateImport);
        Assert.Equal("1 warning", messages.Current.Report);
    }

    [Fact]
    public async Task NoResultIsRefused()
    {
        using var client = _factory.CreateClient();

        // A JSON null body carries no result and gets 400.
        var response = await client.PostAsync("/Import/CommitResult", new StringContent("null", System.Text.Encoding.UTF8, "application/json"));

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
    }
}
