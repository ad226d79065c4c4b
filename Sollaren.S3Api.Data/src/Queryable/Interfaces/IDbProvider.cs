/*
 * A query provider for wrapper sets that can also insert an entity asynchronously, in addition to
 * building and running LINQ queries as an IQueryProvider.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using System.Linq;
using System.Threading.Tasks;

namespace Sollaren.S3Api.Data.Queryable.Interfaces
{
    public interface IDbProvider<TEntityWrapper> : IQueryProvider where TEntityWrapper : IWrapper
    {
        Task<TEntityWrapper> AddAsync(TEntityWrapper entity);
    }
}
