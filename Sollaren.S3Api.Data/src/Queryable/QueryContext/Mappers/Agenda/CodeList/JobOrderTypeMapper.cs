/*
 * Converts job order type records between MonS3API columns and the JobOrderType model. Map with a
 * select result checks its arguments, creates a JobOrderType and lets MapColumns fill it. Map with
 * an entity adds the same five columns to a new value list.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class JobOrderTypeMapper : IModelMapper<JobOrderType>
{
    public JobOrderType Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        var entity = new JobOrderType();

        // A new entity is made on each call and filled by MapColumns.
        return MapColumns(entity, selectResult);
    }

    public MonS3APIDataValueList Map(JobOrderType entity)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        var dataValueList = new MonS3APIDataValueList();

        // The key column here is ID_DruhZak, and MapColumns reads it back from that name as an
        // int.
        dataValueList.AddValue("ID_DruhZak", entity.Id.ConvertToApiValue());
        dataValueList.AddValue("LastChange", entity.LastChange.ConvertToApiValue());
        dataValueList.AddValue("Zkrat", entity.ShortCut.ConvertToApiValue());
        dataValueList.AddValue("Nazev", entity.Name.ConvertToApiValue());
        dataValueList.AddValue("Pozn", entity.Note.ConvertToApiValue());

        return dataValueList;
    }

    /// <summary>
    /// Fills Id, LastChange, ShortCut, Name and Note from their columns and returns the entity it
    /// was given.
    /// </summary>
    private JobOrderType MapColumns(JobOrderType entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        entity.Id = selectResult.GetColByName("ID_DruhZak").AsInt;
        entity.LastChange = selectResult.GetColByName("LastChange").AsDateTime;
        entity.ShortCut = selectResult.GetColByName("Zkrat").AsString;
        entity.Name = selectResult.GetColByName("Nazev").AsString;
        entity.Note = selectResult.GetColByName("Pozn").AsString;

        return entity;
    }
}
