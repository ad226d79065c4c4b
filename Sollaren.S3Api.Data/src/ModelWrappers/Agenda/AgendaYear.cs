/*
 * Read-only wrapper over a stored agenda year, exposing its identifier, year number and date range
 * straight from the entity; instances come only from Create, because the constructor is private.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda;

public class AgendaYear : IdentityStringWrapper<Models.Agenda.AgendaYear>, IAgendaYear
{
    /// <summary>
    /// Id is a string here and overrides the member declared by the string-identity base.
    /// </summary>
    public override string Id => OriginalEntity.Id;
    public int Year => OriginalEntity.Year;
    public DateTime DateFrom => OriginalEntity.DateFrom;
    public DateTime DateTo => OriginalEntity.DateTo;

    private AgendaYear(Models.Agenda.AgendaYear agendaYear) : base(agendaYear) { }

    public static IAgendaYear Create(Models.Agenda.AgendaYear agendaYear) => new AgendaYear(agendaYear);
}
