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
        var before = data.Get<IS3DbContext>().ImportData.Count();

        var promise = await data.Get<ICompanyModifier>().CreateCompanyAsync(
            new Company { BusinessAddress = new Address { Name = "Delta s.r.o." }, IdentificationNumber = "44444444" },
            new DefinitionXMLTransferRef { ShortCut = "_FIR" });

        var rows = data.Get<IS3DbContext>().ImportData.AsEnumerable().ToList();
        Assert.True(promise.IsSuccess);
        Assert.Equal(before + 1, rows.Count);
        var queued = Assert.Single(rows, r => r.Guid == promise.GUID);
        Assert.Equal(DataLayer.AgendaGuid, queued.Agenda_Fk);
        var xml = Encoding.UTF8.GetString(queued.DataContent!);
        Assert.Contains("<SeznamFirem>", xml);
        Assert.Contains("Delta s.r.o.", xml);
        Assert.Contains("44444444", xml);
    }

    [Fact]
    public async Task Create_with_an_unknown_transfer_definition_queues_nothing()
    {
        using var data = new DataLayer();
        var before = data.Get<IS3DbContext>().ImportData.Count();

        await Assert.ThrowsAnyAsync<Exception>(() => data.Get<ICompanyModifier>().CreateCompanyAsync(
            new Company { Name = "Delta s.r.o." }, new DefinitionXMLTransferRef { ShortCut = "_EXP" }));

        Assert.Equal(before, data.Get<IS3DbContext>().ImportData.Count());
    }

    [Fact]
    public void Agenda_years_are_listed()
    {
        using var data = new DataLayer();

        var year = Assert.Single(data.Get<IAgendaDataSource>().GetAgendaYears());

        Assert.Equal(2024, year.Year);
        Assert.Equal(new DateTime(2024, 1, 1), year.DateFrom);
        Assert.Equal(new DateTime(2024, 12, 31), year.DateTo);
    }
}
