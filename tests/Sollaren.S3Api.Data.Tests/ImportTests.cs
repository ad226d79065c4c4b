/*
 * Drives the data layer's create methods and checks what they queue. Each successful create adds
 * one ImportData row, found by the returned promise's GUID, tied to the sample agenda and carrying
 * UTF-8 XML. A failed create leaves the row count as it was. Every test builds its own DataLayer
 * and disposes it at the end, and the last test reads the agenda's years from the sample.
 */
using System.Text;
using Sollaren.S3Api.Data.DataSources;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.Modifiers;
using Sollaren.S3Api.Data.Queryable.Interfaces;

namespace Sollaren.S3Api.Data.Tests;

public class ImportTests
{
    [Fact]
    public async Task Company_create_queues_one_import_row_with_the_company_xml()
    {
        using var data = new DataLayer();
        // Counted first so the checks are relative to whatever rows the sample already holds.
        var before = data.Get<IS3DbContext>().ImportData.Count();

        var promise = await data.Get<ICompanyModifier>().CreateCompanyAsync(
            new Company { BusinessAddress = new Address { Name = "Delta s.r.o." }, IdentificationNumber = "44444444" },
            new DefinitionXMLTransferRef { ShortCut = "_FIR" });

        var rows = data.Get<IS3DbContext>().ImportData.AsEnumerable().ToList();
        Assert.True(promise.IsSuccess);
        Assert.Equal(before + 1, rows.Count);
        // The promise GUID is the only link between the call's result and its queued row.
        var queued = Assert.Single(rows, r => r.Guid == promise.GUID);
        Assert.Equal(DataLayer.AgendaGuid, queued.Agenda_Fk);
        // DataContent is raw bytes, and decoding it as UTF-8 gives the XML text searched below.
        var xml = Encoding.UTF8.GetString(queued.DataContent!);
        Assert.Contains("<SeznamFirem>", xml);
        Assert.Contains("Delta s.r.o.", xml);
        Assert.Contains("44444444", xml);
    }

    [Fact]
    public async Task Foreign_currency_invoice_writes_the_home_vat_summary_on_top_and_the_document_one_in_the_currency_block()
    {
        using var data = new DataLayer();

        var promise = await data.Get<Data.Modifiers.Agenda.IInvoicingModifier>().CreateIssuedInvoiceAsync(
            new Data.InputModels.Agenda.Invoicing.IssuedInvoice
            {
                Currency = new CurrencyRef { Code = "EUR" },
                VatRateSummary = [new() { VatRate = 21, TotalWithoutVat = 100, TotalVat = 21 }],
                VatRateSummaryHc = [new() { VatRate = 21, TotalWithoutVat = 2500, TotalVat = 525 }],
            },
            new DefinitionXMLTransferRef { ShortCut = "_FP+FV" });

        var queued = data.Get<IS3DbContext>().ImportData.AsEnumerable().Single(r => r.Guid == promise.GUID);
        var invoice = System.Xml.Linq.XDocument.Parse(Encoding.UTF8.GetString(queued.DataContent!)).Descendants("FaktVyd").Single();
        // Element takes only a direct child of FaktVyd, so this reads the home-currency summary
        // (2500 from VatRateSummaryHc). It does not read the copy nested in Valuty, which holds
        // the document-currency 100.
        Assert.Equal("2500", invoice.Element("SouhrnDPH")!.Descendants("Zaklad").Single().Value);
        Assert.Equal("100", invoice.Element("Valuty")!.Element("SouhrnDPH")!.Descendants("Zaklad").Single().Value);
    }

    [Fact]
    public async Task Bank_statement_whose_partner_lists_no_bank_accounts_is_queued()
    {
        using var data = new DataLayer();

        var promise = await data.Get<Data.Modifiers.Agenda.IAccountingModifier>().CreateBankStatementAsync(
            new Data.InputModels.Agenda.Accounting.BankStatement.BankStatement { PartnerAddress = new Company { Name = "Delta s.r.o." } },
            new DefinitionXMLTransferRef { ShortCut = "_BD" });

        var queued = data.Get<IS3DbContext>().ImportData.AsEnumerable().Single(r => r.Guid == promise.GUID);
        Assert.Contains("Delta s.r.o.", Encoding.UTF8.GetString(queued.DataContent!));
    }

    [Fact]
    public async Task Create_with_an_unknown_transfer_definition_queues_nothing()
    {
        using var data = new DataLayer();
        var before = data.Get<IS3DbContext>().ImportData.Count();

        // ThrowsAnyAsync passes for any exception type, derived ones included, so only the fact
        // that the call fails matters here.
        await Assert.ThrowsAnyAsync<Exception>(() => data.Get<ICompanyModifier>().CreateCompanyAsync(
            new Company { Name = "Delta s.r.o." }, new DefinitionXMLTransferRef { ShortCut = "_EXP" }));

        // An equal count shows the failure came before any row was written.
        Assert.Equal(before, data.Get<IS3DbContext>().ImportData.Count());
    }

    [Fact]
    public void Agenda_years_are_listed()
    {
        using var data = new DataLayer();

        // Assert.Single also requires the sample to hold exactly one year.
        var year = Assert.Single(data.Get<IAgendaDataSource>().GetAgendaYears());

        Assert.Equal(2024, year.Year);
        Assert.Equal(new DateTime(2024, 1, 1), year.DateFrom);
        Assert.Equal(new DateTime(2024, 12, 31), year.DateTo);
    }
}
