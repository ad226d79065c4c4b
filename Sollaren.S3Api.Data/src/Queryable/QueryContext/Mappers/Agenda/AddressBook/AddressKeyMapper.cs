/*
 * Converts between an address key record of MonS3API and the AddressKey model, in both directions.
 * Reading goes through the Map that takes a select result: it creates an empty AddressKey, and
 * MapColumns fills it column by column. Writing goes through the Map that takes an entity, which
 * packs the same six fields into a MonS3APIDataValueList under the same column names.
 */
using MonS3API;

using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.AddressBook;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.AddressBook;

public class AddressKeyMapper : IModelMapper<AddressKey>
{
    /// <summary>
    /// Throws ArgumentNullException when either argument is null, before any entity is created.
    /// </summary>
    public AddressKey Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        AddressKey entity = new AddressKey();

        return MapColumns(entity, selectResult);
    }

    /// <summary>
    /// Keep each column name in step with MapColumns, or a written record will not read back into
    /// the same property.
    /// </summary>
    public MonS3APIDataValueList Map(AddressKey entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        MonS3APIDataValueList columns = new MonS3APIDataValueList();

        columns.AddValue(colName: "ID", value: entity.Id.ConvertToApiValue());
        columns.AddValue(colName: "LastChange", value: entity.LastChange.ConvertToApiValue());
        columns.AddValue(colName: "Klic", value: entity.ShortCut.ConvertToApiValue());
        columns.AddValue(colName: "Popis", value: entity.Description.ConvertToApiValue());
        columns.AddValue(colName: "Pozn", value: entity.Note.ConvertToApiValue());
        columns.AddValue(colName: "RychKlic", value: entity.IsPreferred.ConvertToApiValue());

        return columns;
    }

    private AddressKey MapColumns(AddressKey entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Columns are looked up by name, so the order of these assignments does not matter. The
        // accessor sets the model type; for example, RychKlic is read as a bool into IsPreferred.
        entity.Id = selectResult.GetColByName("ID").AsInt;
        entity.LastChange = selectResult.GetColByName("LastChange").AsDateTime;
        entity.ShortCut = selectResult.GetColByName("Klic").AsString;
        entity.Description = selectResult.GetColByName("Popis").AsString;
        entity.Note = selectResult.GetColByName("Pozn").AsString;
        entity.IsPreferred = selectResult.GetColByName("RychKlic").AsBool;

        return entity;
    }
}
