/*
 * Checks the data layer's rules against the sample agenda. It covers how LINQ filters on companies
 * are translated and evaluated, and how hand-built Between predictions pass through
 * CompanyQueryMapper to a raw GetRows call. It also covers how an enum map turns stored codes into
 * values, and how IMonS3ApiContext reports licence, login, versions and the Data.ini port. Several
 * tests edit S3.json in the DataLayer's data folder before the context is taken, to see which
 * values it reads from there and whether a failed read is kept. The last test checks that
 * TranslatePassword produces the stored form that Users are matched on.
 */
using System.Reflection;
using System.Text.Json.Nodes;
using MonS3API;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.EnumMapping;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Definitions;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Enums;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.AddressBook;
using CompanyEntity = Sollaren.S3Api.Data.Models.Agenda.AddressBook.Company;

namespace Sollaren.S3Api.Data.Tests;

public class RuleTests
{
    /// <summary>
    /// Materialises and sorts the ids, so assertions don't depend on the order the rows come back
    /// in.
    /// </summary>
    private static int[] Ids(IQueryable<ICompany> query) => query.AsEnumerable().Select(c => c.Id).OrderBy(i => i).ToArray();

    [Fact]
    public void Where_operators_are_translated_and_evaluated()
    {
        using var data = new DataLayer();
        var companies = data.Get<IS3DbContext>().Companies;
        // Contains on this local list is the IN form, and negated below it is NOT IN.
        var icos = new List<string> { "11111111", "33333333" };

        // compare
        Assert.Equal(new[] { 2 }, Ids(companies.Where(c => c.Id >= 2 && c.Id < 3)));
        Assert.Equal(new[] { 1, 3 }, Ids(companies.Where(c => c.Id != 2)));
        // begin, end, contain
        Assert.Equal(new[] { 1 }, Ids(companies.Where(c => c.BusinessAddress.Name.StartsWith("Al"))));
        Assert.Equal(new[] { 2 }, Ids(companies.Where(c => c.BusinessAddress.Name.EndsWith("a.s."))));
        Assert.Equal(new[] { 2, 3 }, Ids(companies.Where(c => !c.BusinessAddress.Name.Contains("s.r.o."))));
        // IN and NOT IN
        Assert.Equal(new[] { 1, 3 }, Ids(companies.Where(c => icos.Contains(c.IdentificationNumber))));
        Assert.Equal(new[] { 2 }, Ids(companies.Where(c => !icos.Contains(c.IdentificationNumber))));
        // AND binds before OR; brackets change it
        Assert.Equal(new[] { 1 }, Ids(companies.Where(c => c.Id == 1 || c.Id == 3 && c.IdentificationNumber.StartsWith("1"))));
        // With brackets, ids 1 and 3 both pass the first part, and only 33333333 starts with 3.
        Assert.Equal(new[] { 3 }, Ids(companies.Where(c => (c.Id == 1 || c.Id == 3) && c.IdentificationNumber.StartsWith("3"))));
        // a boolean field alone; a value written before the field
        Assert.Empty(Ids(companies.Where(c => c.IsVatPayer)));
        Assert.Equal(new[] { 2, 3 }, Ids(companies.Where(c => !c.IsVatPayer && 1 < c.Id)));
    }

    [Fact]
    public void Between_predictions_become_a_range_on_the_column()
    {
        using var data = new DataLayer();
        // GetColumnNames pairs stored column names (Key) with property names (Value), and the
        // column behind Id is what GetColByName needs.
        var idColumn = typeof(CompanyEntity).GetColumnNames().Single(p => p.Value == "Id").Key;

        int[] Run(WherePredictionOperator op)
        {
            // Only the where list carries a prediction, and the other arguments stay empty or
            // null.
            var predictions = Predictions.Create(
                Array.Empty<IWhatPrediction>(),
                new[] { WherePrediction.Create(FieldPath.Create("Id"), WherePredictionType.Where, op, new[] { 2, 3 }) },
                Array.Empty<ISortPrediction>(), null, null, null, null, null);
            var query = new CompanyQueryMapper(typeof(CompanyEntity)).Map(predictions);
            return data.Get<IMonS3ApiContext>().ExecuteAgendaContext(DataLayer.AgendaGuid, d =>
            {
                var what = new MonS3APIDataWhatList();
                what.AddAll();
                var rows = d.GetRows(query.TableName, what, query.Where, query.Sort, query.From, query.Limit);
                var ids = new List<int>();
                while (rows.Next()) ids.Add(rows.GetColByName(idColumn).AsInt);
                return ids.ToArray();
            });
        }

        Assert.Equal(new[] { 2, 3 }, Run(WherePredictionOperator.Between));
        Assert.Equal(new[] { 1 }, Run(WherePredictionOperator.NotBetween));
    }

    [Fact]
    public void Enum_map_reads_and_writes_the_stored_code()
    {
        // The map is a non-public static field, so it is read by reflection from the assembly that
        // holds EnumMap.
        var map = (EnumMap<string, WarrantyType>)typeof(EnumMap<,>).Assembly
            .GetType("Sollaren.S3Api.Data.Extensions.EnumExtensions")!
            .GetField("WarrantyTypeMap", BindingFlags.Static | BindingFlags.NonPublic)!.GetValue(null)!;

        Assert.Equal(WarrantyType.Years, map.GetValue("R"));
        Assert.Equal("R", map.GetKey(WarrantyType.Years));
        // A code the map doesn't know throws instead of falling back to a default value.
        Assert.Throws<MapEnumValueException<WarrantyType>>(() => map.GetValue("X"));
    }

    [Fact]
    public void Licence_is_refused_whatever_the_data_folder_says()
    {
        using var data = new DataLayer();
        var factsPath = Path.Combine(data.DataPath, "S3.json");
        var facts = JsonNode.Parse(File.ReadAllText(factsPath))!.AsObject();
        // Setting the licence flag true in the data folder must not change what the context
        // reports.
        facts["S3ApiLicence"] = true;
        File.WriteAllText(factsPath, facts.ToJsonString());

        var context = data.Get<IMonS3ApiContext>();

        Assert.Equal("S3-SAMPLE-0001", context.LicenceNo);
        Assert.False(context.IsS3ApiLicence);
    }

    [Fact]
    public void A_failed_login_is_not_kept_as_logged_in()
    {
        using var data = new DataLayer(loginPassword: "wrong");
        var context = data.Get<IMonS3ApiContext>();

        // Reading AppVersion twice shows that the second access still fails with LoginErr rather
        // than reusing the failed login.
        Assert.Equal(MonS3APIExceptionType.LoginErr, Assert.Throws<MonS3APIException>(() => context.AppVersion).ExceptionType);
        Assert.Equal(MonS3APIExceptionType.LoginErr, Assert.Throws<MonS3APIException>(() => context.AppVersion).ExceptionType);
        Assert.False(context.IsS3ApiLicence);
    }

    [Fact]
    public void Program_facts_versions_and_data_ini()
    {
        using var data = new DataLayer();
        var context = data.Get<IMonS3ApiContext>();

        var versions = context.GetDbVersion(DataLayer.AgendaGuid, 5);
        context.SetPortToDataIni(5123);

        Assert.Equal(new Version(19, 200, 0, 0), context.AppVersion);
        Assert.False(context.IsSkLegislation);
        Assert.Equal((1920, 1920, 1920), (versions.ProgramDbVer, versions.AgendaDbVer, versions.ProgramApiDbVer));
        // With Guid.Empty, the agenda version returned is the 5 that was passed in.
        Assert.Equal(5, context.GetDbVersion(Guid.Empty, 5).AgendaDbVer);
        Assert.Contains("Port=5123", File.ReadAllText(Path.Combine(data.DataPath, "Data.ini")));
    }

    [Fact]
    public void A_failed_api_version_read_is_read_again()
    {
        using var data = new DataLayer();
        var factsPath = Path.Combine(data.DataPath, "S3.json");
        var facts = JsonNode.Parse(File.ReadAllText(factsPath))!.AsObject();
        // An unreadable value makes the first read throw. The file is then repaired, and the same
        // context must read it again.
        facts["ProgramApiDbVer"] = "unreadable";
        File.WriteAllText(factsPath, facts.ToJsonString());
        var context = data.Get<IMonS3ApiContext>();

        Assert.ThrowsAny<Exception>(() => context.GetDbVersion(Guid.Empty, 5));
        facts["ProgramApiDbVer"] = 1920;
        File.WriteAllText(factsPath, facts.ToJsonString());

        Assert.Equal(1920, context.GetDbVersion(Guid.Empty, 5).ProgramApiDbVer);
    }

    [Fact]
    public void Concurrent_first_version_reads_of_one_company_all_succeed()
    {
        // Five rounds, each with a fresh DataLayer, give the race more than one chance to show.
        for (var round = 0; round < 5; round++)
        {
            using var data = new DataLayer();
            var context = data.Get<IMonS3ApiContext>();
            // The Guid.Empty read comes first, so the four tasks race only on reading the one
            // agenda.
            context.GetDbVersion(Guid.Empty, 5);
            using var start = new Barrier(4);

            // LongRunning gives each task its own thread, so the four blocking SignalAndWait calls
            // don't wait on thread-pool growth, and the barrier releases them together.
            var reads = Enumerable.Range(0, 4).Select(_ => Task.Factory.StartNew(() =>
            {
                start.SignalAndWait();
                return context.GetDbVersion(DataLayer.AgendaGuid, 5).AgendaDbVer;
            }, TaskCreationOptions.LongRunning)).ToArray();

            Assert.All(Task.WhenAll(reads).GetAwaiter().GetResult(), v => Assert.Equal(1920, v));
        }
    }

    [Fact]
    public void Translated_password_finds_the_user()
    {
        using var data = new DataLayer();
        var db = data.Get<IS3DbContext>();

        // TranslatePassword gives the stored form, which is compared inside the query: admin123
        // matches only the admin user, and wrong matches none.
        var password = db.TranslatePassword("admin123");
        var users = db.Users.Where(u => u.Password == password).AsEnumerable().Select(u => u.Name).ToList();

        Assert.Equal(new[] { "admin" }, users);
        var wrong = db.TranslatePassword("wrong");
        Assert.Empty(db.Users.Where(u => u.Password == wrong).AsEnumerable());
    }
}
