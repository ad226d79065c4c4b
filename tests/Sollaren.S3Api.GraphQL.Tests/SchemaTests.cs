/*
 * Runs GraphQL requests in-process through GraphQLHost. Each request runs as a claims principal
 * from SampleUser, or from User, which takes an agenda GUID and pairs of right name and level.
 * Results come back as JSON, and tests read either the data or the code under the first error's
 * extensions. For mutations, tests also look in the host's ImportData, ImportDocuments and
 * DefinitionXMLTransfers for the queued row. Some tests rewrite an agenda's JSON file under
 * DataPath before querying, so the next read sees the changed row.
 */
using System.Text.Json.Nodes;
using Sollaren.S3Api.GraphQL.Abstraction;

namespace Sollaren.S3Api.GraphQL.Tests;

/// <summary>
/// The schema as the S3 API program's own Startup joins it, executed in-process over the sample agenda.
/// </summary>
public class SchemaTests
{
    /// <summary>One list query per query group, as the sample's admin (the rights the token service gives it): where +
    /// order + skip/take give the page and the filtered total; an order kind lists its documents with their items.</summary>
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
    [InlineData("""receivedOrders { totalCount items { id documentNumber items { description } } }""",
        """{"totalCount":1,"items":[{"id":4,"documentNumber":"DocumentNumber 4","items":[{"description":"Description 2"},{"description":"Description 3"}]}]}""")]
    public async Task List_query_filters_orders_and_pages(string field, string expected)
    {
        using var host = new GraphQLHost();

        // The field is wrapped in braces to form an anonymous query.
        var result = await host.RunAsync("{ " + field + " }", host.SampleUser("admin"));

        // The whole result is the failure message, so any error is shown in full.
        Assert.True(result["errors"] == null, result.ToJsonString());
        // Single assumes one top-level field, so its value is compared without the field name.
        var data = result["data"]!.AsObject().Single().Value!;
        // For companies, neq drops 22222222 and DESC leaves 33333333 then 11111111. Skip 1 take 1
        // then returns 11111111 with a previous page and no next one, while totalCount stays 2.
        Assert.Equal(expected, data.ToJsonString());
    }

    [Fact]
    public async Task CreateCompany_returns_an_import_promise_and_queues_the_import()
    {
        using var host = new GraphQLHost();
        // Counted first so the check below is relative to rows already in the sample.
        var before = host.Data().ImportData.Count();

        // User grants only the CreateUpdate level of SzAdresar on the sample agenda.
        var result = await host.RunAsync(
            """mutation { createCompany(company: { identificationNumber: "44444444", businessAddress: { name: "Delta s.r.o." } }, definitionXMLTransfer: { shortCut: "_FIR" }) { guid isSuccess } }""",
            GraphQLHost.User(GraphQLHost.AgendaGuid, ("SzAdresar", "CreateUpdate")));

        Assert.Null(result["errors"]);
        var promise = result["data"]!["createCompany"]!;
        Assert.True(promise["isSuccess"]!.GetValue<bool>());
        var rows = host.Data().ImportData.AsEnumerable().ToList();
        Assert.Equal(before + 1, rows.Count);
        // The returned guid, a JSON string, is parsed to find the row queued by this call.
        var queued = Assert.Single(rows, r => r.Guid == Guid.Parse(promise["guid"]!.GetValue<string>()));
        Assert.Equal(GraphQLHost.AgendaGuid, queued.Agenda_Fk);
        Assert.Contains("44444444", System.Text.Encoding.UTF8.GetString(queued.DataContent!));
    }

    /// <summary>An update takes its schema default transfer definition (_PD) and queues the attached file with the import row the XML names it in.</summary>
    [Fact]
    public async Task UpdateCashVoucher_queues_its_attached_document_with_the_import()
    {
        using var host = new GraphQLHost();

        // The mutation names neither a transfer definition nor an agenda; the user's claims carry
        // the agenda and two CreateUpdate rights.
        var result = await host.RunAsync(
            """mutation { updateCashVoucher(cashVoucher: { documentNumber: "PD0001", attachedDocuments: [{ name: "uctenka.pdf", content: "JVBERi0=" }] }) { guid } }""",
            GraphQLHost.User(GraphQLHost.AgendaGuid, ("SeznamPokladnichDokl", "CreateUpdate"), ("JUSzPkDok", "CreateUpdate")));

        Assert.Null(result["errors"]);
        var guid = Guid.Parse(result["data"]!["updateCashVoucher"]!["guid"]!.GetValue<string>());
        var queued = Assert.Single(host.Data().ImportData.AsEnumerable(), r => r.Guid == guid);
        Assert.Equal("Aktualizace entity 'CashVoucher'", queued.Description);
        // The row stores only the definition's key, so the definition is looked up to compare its
        // shortcut.
        Assert.Equal("_PD", host.Data().DefinitionXMLTransfers.AsEnumerable().Single(d => d.Id == queued.DefinitionXMLTransfer_Fk).ShortCut);
        Assert.Contains("<Dokument>uctenka.pdf</Dokument>", System.Text.Encoding.UTF8.GetString(queued.DataContent!));
        // The attached file's row carries the same GUID as its import row and points back to it
        // through ImportData_Fk.
        var document = Assert.Single(host.Data().ImportDocuments.AsEnumerable(), d => d.Guid == guid);
        Assert.Equal((queued.Id, "uctenka.pdf"), (document.ImportData_Fk, document.Name));
        // Stored content is the base64 input decoded to bytes.
        Assert.Equal(Convert.FromBase64String("JVBERi0="), document.DataContent);
    }

    /// <summary>Refusals carry the codes 002's formatter maps to 401 (not authenticated) and 403 (agenda, rights); nothing is queued.</summary>
    [Fact]
    public async Task Refused_users_get_the_authorization_codes_and_queue_nothing()
    {
        using var host = new GraphQLHost();
        var before = host.Data().ImportData.Count();
        const string mutation = """mutation { createCompany(company: { identificationNumber: "55555555" }, definitionXMLTransfer: { shortCut: "_FIR" }) { guid } }""";

        // A Read right is too little for a mutation, so this one fails on rights.
        var readOnly = await host.RunAsync(mutation, GraphQLHost.User(GraphQLHost.AgendaGuid, ("SzAdresar", "Read")));
        // A freshly made agenda GUID matches no agenda the host serves, so even a read is refused.
        var otherAgenda = await host.RunAsync("{ companies { totalCount } }", GraphQLHost.User(Guid.NewGuid(), ("SzAdresar", "Read")));
        // A ClaimsIdentity built without an authentication type reports IsAuthenticated false, so
        // this principal counts as anonymous.
        var anonymous = await host.RunAsync("{ companies { totalCount } }", new System.Security.Claims.ClaimsPrincipal(new System.Security.Claims.ClaimsIdentity()));

        Assert.Equal(ErrorCodes.Authentication.InsufficientRights, Code(readOnly));
        Assert.Equal(ErrorCodes.Authentication.NotAuthorized, Code(otherAgenda));
        Assert.Equal(ErrorCodes.Authentication.NotAuthenticated, Code(anonymous));
        // The refused mutation left the row count unchanged.
        Assert.Equal(before, host.Data().ImportData.Count());
    }

    /// <summary>A bank account or cash box reached from a document (an issued invoice's payOn) needs the same read right as the bankAccountCashBoxes list.</summary>
    [Fact]
    public async Task Bank_account_of_a_document_needs_the_bank_accounts_read_right()
    {
        using var host = new GraphQLHost();
        // Agenda folders are named by the GUID in upper case.
        var invoices = Path.Combine(host.DataPath, "Agendas", GraphQLHost.AgendaGuid.ToString().ToUpperInvariant(), "VFaktury.json");
        var rows = JsonNode.Parse(File.ReadAllText(invoices))!.AsArray();
        // Ucet on the first invoice row is set to ShortCut 1, so invoice 1's payOn resolves to the
        // account with that shortcut, whose number is AccountNumber 1.
        rows[0]!["Ucet"] = "ShortCut 1";
        File.WriteAllText(invoices, rows.ToJsonString());
        const string query = """{ issuedInvoices(where: { id: { eq: 1 } }) { items { payOn { accountNumber } } } }""";

        var invoicesOnly = await host.RunAsync(query, GraphQLHost.User(GraphQLHost.AgendaGuid, ("VystaveneFaktury", "Read")));
        var withAccounts = await host.RunAsync(query, GraphQLHost.User(GraphQLHost.AgendaGuid, ("VystaveneFaktury", "Read"), ("BankovniUctyAPokladn", "Read")));

        // Reading invoices alone is refused with InsufficientClaims once payOn is requested.
        Assert.Equal(ErrorCodes.Authentication.InsufficientClaims, Code(invoicesOnly));
        Assert.Null(withAccounts["errors"]);
        Assert.Equal("AccountNumber 1", withAccounts["data"]!["issuedInvoices"]!["items"]![0]!["payOn"]!["accountNumber"]!.GetValue<string>());
    }

    /// <summary>The sample has no CZ-only output field; an SK-only one is hidden for CZ data and shown for SK data.</summary>
    [Fact]
    public async Task Legislation_directive_hides_a_field_of_the_other_legislation()
    {
        const string query = """{ companies(order: [{ id: ASC }], take: 1) { items { identificationNumber vatIdentificationNumberSk } } }""";
        var user = GraphQLHost.User(GraphQLHost.AgendaGuid, ("SzAdresar", "Read"));

        // One host at a time: two hosts' telemetry in one process trace each other's activities.
        JsonObject czResult, skResult;
        using (var cz = new GraphQLHost("CZ")) czResult = await cz.RunAsync(query, user);
        using (var sk = new GraphQLHost("SK")) skResult = await sk.RunAsync(query, user);

        // For CZ data the SK-only field gets an error code, yet the query still returns data with
        // that field set to null.
        Assert.Equal("LEGISLATION_RESTRICTED_ACCESS", Code(czResult));
        Assert.Equal("""{"identificationNumber":"11111111","vatIdentificationNumberSk":null}""", czResult["data"]!["companies"]!["items"]![0]!.ToJsonString());
        Assert.Null(skResult["errors"]);
        Assert.Equal("""{"identificationNumber":"11111111","vatIdentificationNumberSk":"VatIdentificationNumberSk 1"}""", skResult["data"]!["companies"]!["items"]![0]!.ToJsonString());
    }

    /// <summary>
    /// Codes go out and come back alike: an invoice kind queued with createIssuedInvoice, stored as queued on an issued
    /// invoice, reads back as itself; the stored cancel code reads by its sign (0 without cancel); ONLY_VAT goes out as
    /// the same price-type code on invoice items and proforma items.
    /// </summary>
    [Fact]
    public async Task Invoice_kind_cancel_state_and_item_price_type_codes_go_out_and_read_back_alike()
    {
        using var host = new GraphQLHost();
        // The sample admin's claims are used for both the mutations and the reads.
        var admin = host.SampleUser("admin");
        var invoices = Path.Combine(host.DataPath, "Agendas", GraphQLHost.AgendaGuid.ToString().ToUpperInvariant(), "VFaktury.json");

        foreach (var (kind, storno, cancel) in new[] { ("ADVANCE", 0, "WITHOUT_CANCEL"), ("PROFORMA", 1, "CANCELED_DOCUMENT"), ("TAX_DOCUMENT", -1, "CANCELING_DOCUMENT") })
        {
            // $$ makes double braces the interpolation, so single braces stay GraphQL syntax and
            // {{kind}} inserts the invoice kind.
            var queued = await host.RunAsync($$"""mutation { createIssuedInvoice(issuedInvoice: { invoiceType: {{kind}}, items: [{ priceType: ONLY_VAT }], proformaItems: [{ priceType: ONLY_VAT }] }) { guid } }""", admin);
            Assert.Null(queued["errors"]);
            var guid = Guid.Parse(queued["data"]!["createIssuedInvoice"]!["guid"]!.GetValue<string>());
            var xml = System.Text.Encoding.UTF8.GetString(host.Data().ImportData.AsEnumerable().Single(r => r.Guid == guid).DataContent!);
            // The item and proforma item price types must both be written, and they must be the
            // same code.
            Assert.NotEmpty(Element(xml, "TypCeny"));
            Assert.Equal(Element(xml, "TypCeny"), Element(xml, "CenaTyp"));

            var rows = JsonNode.Parse(File.ReadAllText(invoices))!.AsArray();
            (rows[0]!["Druh"], rows[0]!["Storno"]) = (Element(xml, "Druh"), storno);
            File.WriteAllText(invoices, rows.ToJsonString());
            var read = await host.RunAsync("{ issuedInvoices(where: { id: { eq: 1 } }) { items { invoiceType cancel } } }", admin);
            Assert.Equal($$"""{"invoiceType":"{{kind}}","cancel":"{{cancel}}"}""", read["data"]!["issuedInvoices"]!["items"]![0]!.ToJsonString());
        }

        // Returns the text of the first element with that name, or an empty string when none
        // matches, since a failed match's group value is empty.
        static string Element(string xml, string name) => System.Text.RegularExpressions.Regex.Match(xml, $"<{name}>([^<]*)</{name}>").Groups[1].Value;
    }

    /// <summary>
    /// Returns null when there are no errors, and reads only the first error's code.
    /// </summary>
    private static string? Code(JsonObject result) => result["errors"]?[0]?["extensions"]?["code"]?.GetValue<string>();
}
