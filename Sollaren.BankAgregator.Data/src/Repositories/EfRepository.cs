/*
 * Generic base for the entity repositories: each method gets a fresh BankDbContext from the
 * factory, does one operation and disposes it on return. No tracked state survives between calls.
 * As a result, reads hand back detached entities, and changes to them persist only when they are
 * passed back through UpdateAsync or DeleteAsync. Each write is saved by its own SaveChanges.
 */
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Sollaren.BankAgregator.Data.Interfaces;

namespace Sollaren.BankAgregator.Data.Repositories;

/// <summary>
/// Repository over one entity set; every call works in its own context of the agenda's database.
/// </summary>
public abstract class EfRepository<T> : IRepository<T> where T : class
{
    private readonly IDbContextFactory<BankDbContext> _contextFactory;

    protected EfRepository(IDbContextFactory<BankDbContext> contextFactory)
    {
        // A null factory fails at construction rather than on the first call.
        _contextFactory = contextFactory ?? throw new ArgumentNullException(nameof(contextFactory));
    }

    public async Task AddAsync(T entity, CancellationToken cancellationToken)
    {
        await using var context = _contextFactory.CreateDbContext();
        context.Set<T>().Add(entity);
        await context.SaveChangesAsync(cancellationToken);
    }

    public async Task UpdateAsync(T entity, CancellationToken cancellationToken)
    {
        await using var context = _contextFactory.CreateDbContext();
        // Update attaches the detached entity and marks every property modified, so all columns
        // are overwritten with the passed values, nulls included.
        context.Set<T>().Update(entity);
        await context.SaveChangesAsync(cancellationToken);
    }

    public async Task DeleteAsync(T entity, CancellationToken cancellationToken)
    {
        await using var context = _contextFactory.CreateDbContext();
        // Remove attaches an untracked entity as Deleted; only its key matters, and SaveChanges
        // throws a concurrency exception when no row matches.
        context.Set<T>().Remove(entity);
        await context.SaveChangesAsync(cancellationToken);
    }

    public async Task<T?> FirstOrDefaultAsync(Expression<Func<T, bool>> predicate, CancellationToken cancellationToken)
    {
        await using var context = _contextFactory.CreateDbContext();
        // The expression is translated to SQL, so filtering happens in the database; null comes
        // back when nothing matches.
        return await context.Set<T>().AsNoTracking().FirstOrDefaultAsync(predicate, cancellationToken);
    }

    /// <summary>
    /// The predicate is a delegate (callers use patterns an expression tree cannot hold), so the set
    /// is read and filtered in memory.
    /// </summary>
    public async Task<IEnumerable<TResult>> GetAsync<TResult>(Func<T, bool> predicate, Func<T, TResult> selector, CancellationToken cancellationToken)
    {
        await using var context = _contextFactory.CreateDbContext();
        var entities = await context.Set<T>().AsNoTracking().ToListAsync(cancellationToken);
        // ToList runs predicate and selector once here, returning a fixed list instead of a query
        // that would rerun them on each enumeration.
        return entities.Where(predicate).Select(selector).ToList();
    }

    public async Task<IEnumerable<T>> GetAllAsync(CancellationToken cancellationToken)
    {
        await using var context = _contextFactory.CreateDbContext();
        // Returns detached entities; an empty table yields an empty list, not null.
        return await context.Set<T>().AsNoTracking().ToListAsync(cancellationToken);
    }
}
