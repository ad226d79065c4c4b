/*
 * A queryable, orderable set of entity wrappers that LINQ can compose over, with an asynchronous
 * insert that returns a wrapper.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using System.Linq;
using System.Threading.Tasks;

namespace Sollaren.S3Api.Data.Queryable.Interfaces
{
    public interface IDbSet<TEntityWrapper> : IOrderedQueryable<TEntityWrapper> where TEntityWrapper : IWrapper
    {
        Task<TEntityWrapper> AddAsync(TEntityWrapper entity);
    }
}
