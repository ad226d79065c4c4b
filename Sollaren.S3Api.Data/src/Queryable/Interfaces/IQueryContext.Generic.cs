/*
 * A typed query context that adds an asynchronous insert of an entity wrapper to untyped query
 * execution.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using System.Threading.Tasks;

namespace Sollaren.S3Api.Data.Queryable.Interfaces
{
    public interface IQueryContext<TEntityWrapper> : IQueryContext where TEntityWrapper : IWrapper
    {
        Task<TEntityWrapper> AddAsync(TEntityWrapper entity);
    }
}
