/*
 * Runs the query delegates that QueryContextBase needs against the database of one agenda, by
 * handing the agenda's GUID and the delegate to IMonS3ApiContext's agenda-context methods.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Wrappers;

namespace Sollaren.S3Api.Data.Queryable.QueryContext;

public class AgendaQueryContext<TEntity, TEntityWrapper>(
    IMonS3ApiContext monS3ApiContext,
    IAgendaContext agendaContext,
    IWrapperFactory mapper,
    IMS3QueryModelMapperFactory modelMapperFactory)
    : QueryContextBase<TEntity, TEntityWrapper>(mapper, modelMapperFactory)
    where TEntityWrapper : IWrapper<TEntity>
{
    /// <summary>
    /// A null argument fails when the object is built, not at the first query.
    /// </summary>
    private readonly IMonS3ApiContext _monS3ApiContext = monS3ApiContext ?? throw new ArgumentNullException(nameof(monS3ApiContext));
    private readonly IAgendaContext _agendaContext = agendaContext ?? throw new ArgumentNullException(nameof(agendaContext));

    /// <summary>
    /// AgendaGuid is read anew on each call rather than captured at construction, so both hooks use
    /// whatever the agenda context holds at query time.
    /// </summary>
    protected override Task<TEntityWrapper> ExecuteAsync(Func<IMonS3APIDataBase, TEntityWrapper> func) =>
        _monS3ApiContext.ExecuteAgendaContextAsync(_agendaContext.AgendaGuid, func);

    protected override IEnumerable<TEntity> Execute(Func<IMonS3APIDataBase, IEnumerable<TEntity>> func) => _monS3ApiContext.ExecuteAgendaContext(_agendaContext.AgendaGuid, func);
}
