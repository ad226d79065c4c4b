/*
 * Generic asynchronous persistence contract for one entity type: single-entity add, update and
 * delete, plus lookup by predicate or in full.
 */
using System.Linq.Expressions;

namespace Sollaren.BankAgregator.Data.Interfaces;

public interface IRepository<T>
{
    Task AddAsync(T entity, CancellationToken cancellationToken);

    Task UpdateAsync(T entity, CancellationToken cancellationToken);

    Task DeleteAsync(T entity, CancellationToken cancellationToken);

    Task<T?> FirstOrDefaultAsync(Expression<Func<T, bool>> predicate, CancellationToken cancellationToken);

    /// <summary>
    /// Unlike FirstOrDefaultAsync, the predicate here is a compiled delegate rather than an
    /// expression, and a selector projects each match.
    /// </summary>
    Task<IEnumerable<TResult>> GetAsync<TResult>(Func<T, bool> predicate, Func<T, TResult> selector, CancellationToken cancellationToken);

    Task<IEnumerable<T>> GetAllAsync(CancellationToken cancellationToken);
}
