/*
 * Runs the query delegates that QueryContextBase needs through IMonS3ApiContext's API-level
 * context, with no agenda scope, so only that context is required.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Wrappers;

namespace Sollaren.S3Api.Data.Queryable.QueryContext;

public class ApiQueryContext<TEntity, TEntityWrapper>(
    IMonS3ApiContext monS3ApiContext,
    IWrapperFactory mapper,
    IMS3QueryModelMapperFactory modelMapperFactory)
    : QueryContextBase<TEntity, TEntityWrapper>(mapper, modelMapperFactory)
    where TEntityWrapper : IWrapper<TEntity>
{
    /// <summary>
    /// A null context throws here, at construction, not later at the first query.
    /// </summary>
    private readonly IMonS3ApiContext _monS3ApiContext = monS3ApiContext ?? throw new ArgumentNullException(nameof(monS3ApiContext));

    /// <summary>
    /// The async hook yields one wrapper, while Execute below yields a sequence of unwrapped
    /// entities.
    /// </summary>
    protected override Task<TEntityWrapper> ExecuteAsync(Func<IMonS3APIDataBase, TEntityWrapper> func) => _monS3ApiContext.ExecuteApiContextAsync(func);

    protected override IEnumerable<TEntity> Execute(Func<IMonS3APIDataBase, IEnumerable<TEntity>> func) => _monS3ApiContext.ExecuteApiContext(func);
}
