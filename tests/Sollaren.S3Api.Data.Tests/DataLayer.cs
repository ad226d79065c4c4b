/*
 * Wires the data layer into a service container over a fresh copy of the sample data folder, with
 * a fixed clock and agenda and user contexts given directly. The folder is copied before the
 * provider is built, because the config registered in the container points at the copy. Each
 * instance has its own copy, so a test that changes data does not affect other tests. Get resolves
 * services from the provider, and Dispose releases the provider before deleting the copy.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using MonS3API;
using Sollaren.S3Api.Abstraction;
using Sollaren.S3Api.Data;
using Sollaren.S3Api.Data.DataSources;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Modifiers;
using Sollaren.S3Api.Data.ModelWrappers;
using Sollaren.S3Api.Data.Queryable;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Data.Queryable.QueryContext;
using Sollaren.S3Api.Definition;

namespace Sollaren.S3Api.Data.Tests;

/// <summary>
/// The data layer joined as the S3 API host joins it (Startup.AddS3Services and
/// StartupExtensions.AddQueryables), over a copy of the MonS3API stand-in's sample data folder.
/// The request-bound agenda and user contexts are given directly instead of from an HTTP request.
/// </summary>
public sealed class DataLayer : IDisposable
{
    /// <summary>
    /// The agenda used when the constructor is given none.
    /// </summary>
    public static readonly Guid AgendaGuid = Guid.Parse("3F2504E0-4F89-41D3-9A0C-0305E82C3301");

    private readonly ServiceProvider _provider;

    /// <summary>
    /// A null agendaGuid falls back to AgendaGuid; userId, null included, is passed through to
    /// UserContext.Create.
    /// </summary>
    public DataLayer(Guid? agendaGuid = null, int? userId = 1, string loginPassword = "")
    {
        // A new GUID per instance keeps parallel tests in separate folders.
        DataPath = Path.Combine(Path.GetTempPath(), "s3data-" + Guid.NewGuid().ToString("N"));
        CopyFolder(Path.Combine(AppContext.BaseDirectory, MonS3APIDataMain.SampleDataFolder), DataPath);

        var services = new ServiceCollection();
        // The config carries the path of the copy and the given login password.
        services.AddSingleton<IOptions<S3ApiConfig>>(Options.Create(new S3ApiConfig { DllPath = "", DataPath = DataPath, LoginPassword = loginPassword }));
        services.AddSingleton<Sollaren.S3Api.Data.Interfaces.IValidatorFactory, Data.Validators.ValidatorFactory>();
        services.AddTransient<Data.Abstraction.IXmlImportResolver, Data.Import.XmlImportResolver>();
        // A fixed clock makes anything stamped with the current time repeatable across runs.
        services.AddSingleton<IDateTimeService>(new FixedClock(new DateTimeOffset(2024, 5, 6, 7, 8, 9, TimeSpan.Zero)));

        // Startup.AddS3Services
        services.AddSingleton<IMonS3ApiContextFactory, MonS3ApiContextFactory>();
        // The context is built by the factory on first resolve and then shared by every transient
        // service that uses it.
        services.AddSingleton<IMonS3ApiContext>(sp => sp.GetService<IMonS3ApiContextFactory>()!.CreateContext());

        // StartupExtensions.AddQueryables
        services.AddTransient<IExpressionPredictionsService, ExpressionPredictionsService>();
        // Each resolve makes a new context from the values captured by the constructor.
        services.AddTransient<IAgendaContext>(_ => AgendaContext.Create(agendaGuid ?? AgendaGuid));
        services.AddTransient<IUserContext>(_ => UserContext.Create(userId, null));
        services.AddTransient<IAgendaDataSource, AgendaDataSource>();
        services.AddTransient<IS3DbContext, S3DbContext>();
        services.AddSingleton<IWrapperFactory, WrapperFactory>();
        services.AddTransient<ICompanyModifier, CompanyModifier>();
        services.AddTransient<IStockModifier, StockModifier>();
        services.AddTransient<Data.Modifiers.Agenda.IInvoicingModifier, Data.Modifiers.Agenda.InvoicingModifier>();
        services.AddTransient<Data.Modifiers.Agenda.ICodeListModifier, Data.Modifiers.Agenda.CodeListModifier>();
        services.AddTransient<Data.Modifiers.Agenda.IProductModifier, Data.Modifiers.Agenda.ProductModifier>();
        services.AddTransient<Data.Modifiers.Agenda.IOrderModifier, Data.Modifiers.Agenda.OrderModifier>();
        services.AddTransient<Data.Modifiers.Agenda.IAccountingModifier, Data.Modifiers.Agenda.AccountingModifier>();
        services.AddSingleton<IMS3QueryModelMapperFactory, MS3QueryModelMapperFactory>();

        _provider = services.BuildServiceProvider();
    }

    public string DataPath { get; }

    /// <summary>
    /// Throws when T is not registered instead of returning null.
    /// </summary>
    public T Get<T>() where T : notnull => _provider.GetRequiredService<T>();

    public void Dispose()
    {
        // The provider goes first so the services it created are disposed before their data folder
        // is deleted.
        _provider.Dispose();
        try { Directory.Delete(DataPath, true); } catch (IOException) { }
    }

    /// <summary>
    /// Mirrors the tree by swapping the from prefix for to, so from/x/y.txt is copied to
    /// to/x/y.txt. Subfolders are made first, then the root itself in case there are none, then the
    /// files.
    /// </summary>
    private static void CopyFolder(string from, string to)
    {
        foreach (var dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
            Directory.CreateDirectory(dir.Replace(from, to));
        Directory.CreateDirectory(to);
        foreach (var file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            File.Copy(file, file.Replace(from, to));
    }

    /// <summary>
    /// A clock that always returns the instant it was built with.
    /// </summary>
    private sealed class FixedClock(DateTimeOffset now) : IDateTimeService
    {
        public DateTimeOffset UtcNow => now;
    }
}
