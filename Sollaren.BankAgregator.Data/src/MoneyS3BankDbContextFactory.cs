using System.Collections.Concurrent;
using Microsoft.EntityFrameworkCore;
using Sollaren.BankAgregator.Data.Interfaces;

namespace Sollaren.BankAgregator.Data;

/// <summary>
/// One SQLite database per agenda: the file {agenda id}.db in the BankAPISollaren folder under the
/// local application data, created with its tables on first use.
/// </summary>
public class MoneyS3BankDbContextFactory : IDbContextFactory<BankDbContext>
{
    private static readonly ConcurrentDictionary<string, bool> CreatedDatabases = new();

    private readonly IMS3AgendaContext _agendaContext;

    public MoneyS3BankDbContextFactory(IMS3AgendaContext agendaContext)
    {
        _agendaContext = agendaContext ?? throw new ArgumentNullException(nameof(agendaContext));
    }

    public BankDbContext CreateDbContext()
    {
        var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "BankAPISollaren", "Data");
        var path = Path.Combine(folder, $"{_agendaContext.GetAgendaId()}.db");

        var options = new DbContextOptionsBuilder<BankDbContext>()
            .UseSqlite($"Data Source={path}")
            .Options;
        var context = new BankDbContext(options);

        if (!CreatedDatabases.ContainsKey(path))
        {
            Directory.CreateDirectory(folder);
            context.Database.EnsureCreated();
            CreatedDatabases[path] = true;
        }

        return context;
    }
}
