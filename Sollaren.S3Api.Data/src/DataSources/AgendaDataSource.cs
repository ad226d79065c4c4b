/*
 * Lists the years of the agenda named by the agenda context. The agenda's Guid tells the API
 * context which agenda to run the year query in, and each returned year is copied into an
 * AgendaYear model and wrapped as IAgendaYear.
 */
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda;

namespace Sollaren.S3Api.Data.DataSources;

public class AgendaDataSource : IAgendaDataSource
{
    private readonly IMonS3ApiContext _monS3ApiContext;
    private readonly IAgendaContext _agendaContext;
    
    public AgendaDataSource(IMonS3ApiContext monS3ApiContext, IAgendaContext agendaContext)
    {
        // Both dependencies are required, so a null argument fails construction instead of failing
        // on the first query.
        _monS3ApiContext = monS3ApiContext ?? throw new ArgumentNullException(nameof(monS3ApiContext));
        _agendaContext = agendaContext ?? throw new ArgumentNullException(nameof(agendaContext));
    }
    
    public IEnumerable<IAgendaYear> GetAgendaYears()
    {
        return _monS3ApiContext.ExecuteAgendaContext<IEnumerable<IAgendaYear>>(
            _agendaContext.AgendaGuid,
            b => b.GetYearList().Select(MapAgendaYear));
    }
   
    private IAgendaYear MapAgendaYear(MonS3API.MonS3APIYear orignalEntity)
    {
        // Ext from the API year becomes the model Id. Year and both dates are copied as they are.
        return ModelWrappers.Agenda.AgendaYear.Create(new Models.Agenda.AgendaYear()
        {
            Id = orignalEntity.Ext,
            Year = orignalEntity.Year,
            DateFrom = orignalEntity.DateFrom,
            DateTo = orignalEntity.DateTo
        });
    }
}
