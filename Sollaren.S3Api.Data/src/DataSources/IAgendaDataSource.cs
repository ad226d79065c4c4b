/*
 * Data source contract that exposes an agenda's years as wrappers.
 */
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda;

namespace Sollaren.S3Api.Data.DataSources;

public interface IAgendaDataSource : IDataSource
{
    IEnumerable<IAgendaYear> GetAgendaYears();
}
