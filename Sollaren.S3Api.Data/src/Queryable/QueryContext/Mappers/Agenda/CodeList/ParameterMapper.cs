/*
 * Converts parameter records between MonS3API columns and the Parameter model. The select-result
 * Map checks its arguments, creates a Parameter and fills it through MapColumns. The entity Map
 * writes the same seven columns into a new value list. Apart from the integer ID, every column is
 * read as a string.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class ParameterMapper : IModelMapper<Parameter>
{
    public Parameter Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        var entity = new Parameter();

        return MapColumns(entity, selectResult);
    }

    public MonS3APIDataValueList Map(Parameter entity)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        var dataValueList = new MonS3APIDataValueList();

        dataValueList.AddValue("ID", entity.Id.ConvertToApiValue());
        dataValueList.AddValue("Nazev", entity.Name.ConvertToApiValue());
        // Druh maps to Type and Typ maps to UserType, so the column whose name looks closest to
        // Type is not the one behind it. Keep this pairing the same in both directions.
        dataValueList.AddValue("Druh", entity.Type.ConvertToApiValue());
        dataValueList.AddValue("Typ", entity.UserType.ConvertToApiValue());
        dataValueList.AddValue("MJ", entity.MeasureUnit.ConvertToApiValue());
        dataValueList.AddValue("UzivCode", entity.UserCode.ConvertToApiValue());
        // Values is written under Hodnoty and read back as a single string with AsString.
        dataValueList.AddValue("Hodnoty", entity.Values.ConvertToApiValue());

        return dataValueList;
    }

    /// <summary>
    /// Reads the seven columns into the given entity and returns it. No LastChange column is read
    /// for parameters.
    /// </summary>
    private Parameter MapColumns(Parameter entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        entity.Id = selectResult.GetColByName("ID").AsInt;
        entity.Name = selectResult.GetColByName("Nazev").AsString;
        entity.Type = selectResult.GetColByName("Druh").AsString;
        entity.UserType = selectResult.GetColByName("Typ").AsString;
        entity.MeasureUnit = selectResult.GetColByName("MJ").AsString;
        entity.UserCode = selectResult.GetColByName("UzivCode").AsString;
        entity.Values = selectResult.GetColByName("Hodnoty").AsString;

        return entity;
    }
}
