/*
 * Plugs the base class's query pipeline into a main-context connection. Both abstract execution
 * hooks pass their callback unchanged to the IMonS3ApiContext main-context methods. The wrapper
 * factory and model mapper factory go to the base.
 */
namespace Sollaren.S3Api.Data.Queryable.QueryContext;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Wrappers;

public class QueryContext<TEntity, TEntityWrapper> : QueryContextBase<TEntity, TEntityWrapper>
    where TEntityWrapper : IWrapper<TEntity>
{
    private readonly Sollaren.S3Api.Data.Interfaces.IMonS3ApiContext _monS3ApiContext;

    public QueryContext(Sollaren.S3Api.Data.Interfaces.IMonS3ApiContext monS3ApiContext,
        Sollaren.S3Api.Data.Interfaces.ModelWrappers.IWrapperFactory mapper,
        IMS3QueryModelMapperFactory modelMapperFactory)
        : base(mapper, modelMapperFactory)
    {
        // Only this dependency is null-checked here; the two factories are handed straight to the
        // base constructor.
        _monS3ApiContext = monS3ApiContext ?? throw new ArgumentNullException(nameof(monS3ApiContext));
    }

    /// <summary>
    /// The async hook yields a single wrapper, while the sync one below yields raw entities.
    /// </summary>
    protected override Task<TEntityWrapper> ExecuteAsync(Func<IMonS3APIDataBase, TEntityWrapper> func)
    {
        return _monS3ApiContext.ExecuteMainContextAsync<TEntityWrapper>(func);
    }

    protected override IEnumerable<TEntity> Execute(Func<IMonS3APIDataBase, IEnumerable<TEntity>> func)
    {
        return _monS3ApiContext.ExecuteMainContext<TEntity>(func);
    }
}
