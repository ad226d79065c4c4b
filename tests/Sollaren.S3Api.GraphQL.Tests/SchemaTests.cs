namespace Sollaren.S3Api.GraphQL.Tests;

public class SchemaTests
{
    [Fact]
    public async Task Schema_builds_with_the_hosts_registrations()
    {
        using var host = new GraphQLHost();

        var executor = await host.GetExecutorAsync();

        var schema = executor.Schema.ToString();
        File.WriteAllText(Path.Combine(Path.GetTempPath(), "s3gql-schema.graphql"), schema);
        Assert.NotNull(executor.Schema.QueryType.Fields["companies"]);
    }
}
