/*
 * Runs the query delegates that QueryContextBase needs against one agenda's documents context:
 * each call hands the agenda's GUID and the delegate to IMonS3ApiContext's documents-context
 * methods. It has the same shape as AgendaQueryContext but picks the documents variant.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Wrappers;

namespace Sollaren.S3Api.Data.Queryable.QueryContext;

public class DocumentsQueryContext<TEntity, TEntityWrapper>(
    IMonS3ApiContext monS3ApiContext,
    IAgendaContext agendaContext,
    IWrapperFactory mapper,
    IMS3QueryModelMapperFactory modelMapperFactory)
    : QueryContextBase<TEntity, TEntityWrapper>(mapper, modelMapperFactory)
    where TEntityWrapper : IWrapper<TEntity>
{
    /// <summary>
    /// Both dependencies are checked for null when the object is built, so a missing one fails
    /// before any query runs.
    /// </summary>
    private readonly IMonS3ApiContext _monS3ApiContext = monS3ApiContext ?? throw new ArgumentNullException(nameof(monS3ApiContext));
    private readonly IAgendaContext _agendaContext = agendaContext ?? throw new ArgumentNullException(nameof(agendaContext));

    /// <summary>
    /// The GUID is read from the agenda context on each query rather than stored here.
    /// </summary>
    protected override Task<TEntityWrapper> ExecuteAsync(Func<IMonS3APIDataBase, TEntityWrapper> func) =>
        _monS3ApiContext.ExecuteDocumentsContextAsync(_agendaContext.AgendaGuid, func);

    /// <summary>
    /// Uses the same agenda GUID as the async hook, so both hooks target one agenda's documents.
    /// </summary>
    protected override IEnumerable<TEntity> Execute(Func<IMonS3APIDataBase, IEnumerable<TEntity>> func) =>
        _monS3ApiContext.ExecuteDocumentsContext(_agendaContext.AgendaGuid, func);
}
