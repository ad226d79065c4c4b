/*
 * Converts operation records between MonS3API columns and the Operation model. The select-result
 * Map checks its arguments, creates an Operation and lets MapColumns fill it. The entity Map
 * writes the same eight columns into a new value list.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class OperationMapper : IModelMapper<Operation>
{
    public Operation Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        var entity = new Operation();

        return MapColumns(entity, selectResult);
    }

    /// <summary>
    /// Returns a value list with one entry per column. A null entity throws ArgumentNullException.
    /// </summary>
    public MonS3APIDataValueList Map(Operation entity)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        var dataValueList = new MonS3APIDataValueList();

        dataValueList.AddValue("ID", entity.Id.ConvertToApiValue());
        dataValueList.AddValue("LastChange", entity.LastChange.ConvertToApiValue());
        dataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
        dataValueList.AddValue("Zkrat", entity.ShortCut.ConvertToApiValue());
        dataValueList.AddValue("Nazev", entity.Name.ConvertToApiValue());
        dataValueList.AddValue("Pozn", entity.Note.ConvertToApiValue());
        // DatTimPor and ZkratGrid use their column names as property names. DatTimPor is read back
        // with AsDateTime and ZkratGrid with AsString.
        dataValueList.AddValue("DatTimPor", entity.DatTimPor.ConvertToApiValue());
        dataValueList.AddValue("ZkratGrid", entity.ZkratGrid.ConvertToApiValue());

        return dataValueList;
    }

    /// <summary>
    /// Reads the eight columns into the entity it was given, each with the accessor that matches
    /// its property type, and returns that entity.
    /// </summary>
    private Operation MapColumns(Operation entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // The key comes from a column named plain ID, as in NonMonetaryPaymentMapper and
        // ParameterMapper.
        entity.Id = selectResult.GetColByName("ID").AsInt;
        entity.LastChange = selectResult.GetColByName("LastChange").AsDateTime;
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.ShortCut = selectResult.GetColByName("Zkrat").AsString;
        entity.Name = selectResult.GetColByName("Nazev").AsString;
        entity.Note = selectResult.GetColByName("Pozn").AsString;
        entity.DatTimPor = selectResult.GetColByName("DatTimPor").AsDateTime;
        entity.ZkratGrid = selectResult.GetColByName("ZkratGrid").AsString;

        return entity;
    }
}
