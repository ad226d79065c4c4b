using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Xunit;

namespace Sollaren.S3Api.Tests;

/// <summary>POST /graphql through the host: queries need the host program's S3 API licence, introspection does not.</summary>
[Collection(S3ApiCollection.Name)]
public class GraphQLTests
{
    private readonly S3ApiFactory _factory;

    public GraphQLTests(S3ApiFactory factory) => _factory = factory;

    [Fact]
    public async Task QueryIsRefusedWithoutLicence()
    {
        using var client = _factory.CreateClient();

        // The sample host program holds no S3 API licence, so even a plain query gets 403.
        var response = await client.PostAsJsonAsync("/graphql", new { query = "{ agendas { items { name guid } } }" });

        Assert.Equal(HttpStatusCode.Forbidden, response.StatusCode);
        using var body = JsonDocument.Parse(await response.Content.ReadAsStringAsync());
        var error = body.RootElement.GetProperty("errors")[0];
        Assert.Equal("INVALID_LICENSE", error.GetProperty("extensions").GetProperty("code").GetString());
        // Data may be absent or null, but never an object.
        Assert.False(body.RootElement.TryGetProperty("data", out var data) && data.ValueKind == JsonValueKind.Object);
    }

    [Fact]
    public async Task IntrospectionIsAnswered()
    {
        using var client = _factory.CreateClient();

        // An introspection-only operation is answered without a licence.
        var response = await client.PostAsJsonAsync("/graphql", new
        {
            query = "query IntrospectionQuery($name: String!) { __type(name: $name) { name kind } }",
            operationName = "IntrospectionQuery",
            variables = new { name = "Query" },
        });

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        using var body = JsonDocument.Parse(await response.Content.ReadAsStringAsync());
        Assert.Equal("OBJECT", body.RootElement.GetProperty("data").GetProperty("__type").GetProperty("kind").GetString());
    }

    [Fact]
    public async Task IntrospectionMixedWithAQueryIsRefused()
    {
        using var client = _factory.CreateClient();

        // __typename next to a real field makes the operation more than introspection; its name
        // does not get it through.
        var response = await client.PostAsJsonAsync("/graphql", new { query = "query IntrospectionQuery { __typename agendas { totalCount } }" });

        Assert.Equal(HttpStatusCode.Forbidden, response.StatusCode);
    }
}
