/*
 * EF Core context with the four stored entity sets; it sets no provider or connection itself, so
 * everything comes from the options passed in by the caller.
 */
using Microsoft.EntityFrameworkCore;
using Sollaren.BankAgregator.Data.Models;

namespace Sollaren.BankAgregator.Data;

public class BankDbContext : DbContext
{
    public BankDbContext(DbContextOptions<BankDbContext> options) : base(options)
    {
    }

    public DbSet<Account> Accounts { get; set; }

    public DbSet<ApiKey> ApiKeys { get; set; }

    public DbSet<Authorization> Authorizations { get; set; }

    public DbSet<ExtIdentification> ExtIdentifications { get; set; }
}
