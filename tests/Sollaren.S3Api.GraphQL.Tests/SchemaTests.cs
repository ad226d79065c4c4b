using System.Text.Json.Nodes;
using Sollaren.S3Api.GraphQL.Abstraction;

namespace Sollaren.S3Api.GraphQL.Tests;

/// <summary>
/// The schema of AddGraphQLTypes() with the host's registrations, executed in-process over the sample agenda.
/// </summary>
public class SchemaTests
{
    private static readonly (string, string)[] Rights =
    [
        ("SzAdresar", "CreateUpdate"), ("KmenKarty", "Read"), ("VystaveneFaktury", "Read"), ("SeznamVystavenychObj", "Read"), ("SeznamNabidek", "Read"),
        ("UcetniDenik", "Read"), ("Strediska", "Read")
    ];

    /// <summary>One list query per query group: where + order + skip/take give the page and the filtered total.</summary>
    [Theory]
    [InlineData("""agendas(where: { name: { contains: "agenda" } }, order: [{ name: DESC }], skip: 0, take: 1) { totalCount items { guid } }""",
        """{"totalCount":1,"items":[{"guid":"3f2504e0-4f89-41d3-9a0c-0305e82c3301"}]}""")]
    [InlineData("""companies(where: { identificationNumber: { neq: "22222222" } }, order: [{ identificationNumber: DESC }], skip: 1, take: 1) { totalCount items { id identificationNumber } pageInfo { hasNextPage hasPreviousPage } }""",
        """{"totalCount":2,"items":[{"id":1,"identificationNumber":"11111111"}],"pageInfo":{"hasNextPage":false,"hasPreviousPage":true}}""")]
    [InlineData("""articles(where: { or: [{ description: { endsWith: "1" } }, { description: { endsWith: "3" } }] }, order: [{ description: DESC }], skip: 0, take: 1) { totalCount items { id description } pageInfo { hasNextPage } }""",
        """{"totalCount":2,"items":[{"id":3,"description":"Description 3"}],"pageInfo":{"hasNextPage":true}}""")]
    [InlineData("""issuedInvoices(where: { or: [{ documentNumber: { eq: "DocumentNumber 1" } }, { documentNumber: { eq: "DocumentNumber 3" } }] }, order: [{ documentNumber: DESC }], skip: 1, take: 5) { totalCount items { id documentNumber dateOfSettleBy } }""",
        """{"totalCount":2,"items":[{"id":1,"documentNumber":"DocumentNumber 1","dateOfSettleBy":null}]}""")]
    [InlineData("""issuedOffers(where: { documentNumber: { neq: "DocumentNumber 1" } }, order: [{ documentNumber: ASC }], skip: 0, take: 1) { totalCount items { id documentNumber } }""",
        """{"totalCount":2,"items":[{"id":2,"documentNumber":"DocumentNumber 2"}]}""")]
    [InlineData("""journalAccs(where: { srcDocumentNumber: { neq: "SrcDocumentNumber 2" } }, order: [{ id: DESC }], skip: 0, take: 10) { totalCount items { id srcDocumentNumber } }""",
        """{"totalCount":2,"items":[{"id":3,"srcDocumentNumber":"SrcDocumentNumber 3"},{"id":1,"srcDocumentNumber":"SrcDocumentNumber 1"}]}""")]
    [InlineData("""centres(where: { name: { contains: "Name" } }, order: [{ shortCut: DESC }], skip: 1, take: 1) { totalCount items { shortCut name } }""",
        """{"totalCount":3,"items":[{"shortCut":"ShortCut 2","name":"Name 2"}]}""")]
    public async Task List_query_filters_orders_and_pages(string field, string expected)
    {
        using var host = new GraphQLHost();

        var result = await host.RunAsync("{ " + field + " }", GraphQLHost.User(GraphQLHost.AgendaGuid, Rights));

        Assert.True(result["errors"] == null, result.ToJsonString());
        var data = result["data"]!.AsObject().Single().Value!;
        Assert.Equal(expected, data.ToJsonString());
    }

    [Fact]
    public async Task CreateCompany_returns_an_import_promise_and_queues_the_import()
    {
        using var host = new GraphQLHost();
        var before = host.Data().ImportData.Count();

        var result = await host.RunAsync(
            """mutation { createCompany(company: { identificationNumber: "44444444", businessAddress: { name: "Delta s.r.o." } }, definitionXMLTransfer: { shortCut: "_FIR" }) { guid isSuccess } }""",
            GraphQLHost.User(GraphQLHost.AgendaGuid, ("SzAdresar", "CreateUpdate")));

        Assert.Null(result["errors"]);
        var promise = result["data"]!["createCompany"]!;
        Assert.True(promise["isSuccess"]!.GetValue<bool>());
        var rows = host.Data().ImportData.AsEnumerable().ToList();
        Assert.Equal(before + 1, rows.Count);
        var queued = Assert.Single(rows, r => r.Guid == Guid.Parse(promise["guid"]!.GetValue<string>()));
        Assert.Equal(GraphQLHost.AgendaGuid, queued.Agenda_Fk);
        Assert.Contains("44444444", System.Text.Encoding.UTF8.GetString(queued.DataContent!));
    }

    /// <summary>Refusals carry the codes 002's formatter maps to 401 (not authenticated) and 403 (agenda, rights); nothing is queued.</summary>
    [Fact]
    public async Task Refused_users_get_the_authorization_codes_and_queue_nothing()
    {
        using var host = new GraphQLHost();
        var before = host.Data().ImportData.Count();
        const string mutation = """mutation { createCompany(company: { identificationNumber: "55555555" }, definitionXMLTransfer: { shortCut: "_FIR" }) { guid } }""";

        var readOnly = await host.RunAsync(mutation, GraphQLHost.User(GraphQLHost.AgendaGuid, ("SzAdresar", "Read")));
        var otherAgenda = await host.RunAsync("{ companies { totalCount } }", GraphQLHost.User(Guid.NewGuid(), ("SzAdresar", "Read")));
        var anonymous = await host.RunAsync("{ companies { totalCount } }", new System.Security.Claims.ClaimsPrincipal(new System.Security.Claims.ClaimsIdentity()));

        Assert.Equal(ErrorCodes.Authentication.InsufficientRights, Code(readOnly));
        Assert.Equal(ErrorCodes.Authentication.NotAuthorized, Code(otherAgenda));
        Assert.Equal(ErrorCodes.Authentication.NotAuthenticated, Code(anonymous));
        Assert.Equal(before, host.Data().ImportData.Count());
    }

    /// <summary>The sample has no CZ-only output field; an SK-only one is hidden for CZ data and shown for SK data.</summary>
    [Fact]
    public async Task Legislation_directive_hides_a_field_of_the_other_legislation()
    {
        const string query = """{ companies(order: [{ id: ASC }], take: 1) { items { identificationNumber vatIdentificationNumberSk } } }""";
        var user = GraphQLHost.User(GraphQLHost.AgendaGuid, ("SzAdresar", "Read"));

        using var cz = new GraphQLHost("CZ");
        var czResult = await cz.RunAsync(query, user);
        using var sk = new GraphQLHost("SK");
        var skResult = await sk.RunAsync(query, user);

        Assert.Equal("LEGISLATION_RESTRICTED_ACCESS", Code(czResult));
        Assert.Equal("""{"identificationNumber":"11111111","vatIdentificationNumberSk":null}""", czResult["data"]!["companies"]!["items"]![0]!.ToJsonString());
        Assert.Null(skResult["errors"]);
        Assert.Equal("""{"identificationNumber":"11111111","vatIdentificationNumberSk":"VatIdentificationNumberSk 1"}""", skResult["data"]!["companies"]!["items"]![0]!.ToJsonString());
    }

    private static string? Code(JsonObject result) => result["errors"]?[0]?["extensions"]?["code"]?.GetValue<string>();
}
