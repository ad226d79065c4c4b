/*
 * Converts between a SerialNumberMovement model and a MonS3API row in both directions, over one
 * fixed set of six column names. Reading goes through the Map overload that takes a select result:
 * it builds a fresh model and has MapColumns fill it from the current row. Writing goes through
 * the overload that takes a model and returns a value list for the API. Both directions use the
 * same names, so a renamed column must change in both places.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Movement;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Stock.Movement;

public class SerialNumberMovementMapper : IModelMapper<SerialNumberMovement>
{
    /// <summary>
    /// Throws ArgumentNullException when either argument is null; otherwise returns a new instance
    /// filled by MapColumns.
    /// </summary>
    public SerialNumberMovement Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        var serialNumberMovement = new SerialNumberMovement();

        return MapColumns(serialNumberMovement, selectResult);
    }

    public MonS3APIDataValueList Map(SerialNumberMovement entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        MonS3APIDataValueList monS3APIDataValueList = new MonS3APIDataValueList();

        // Each property goes in under the same column name MapColumns reads it from, so a model
        // that is read and then written back carries identical keys.
        monS3APIDataValueList.AddValue("ID_SkHistVC", entity.Id.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
        monS3APIDataValueList.AddValue("CKmenKarty", entity.Article_FK.ConvertToApiValue());
        monS3APIDataValueList.AddValue("CSkladu", entity.Warehouse_FK.ConvertToApiValue());
        monS3APIDataValueList.AddValue("CPohybu", entity.StockMovement_FK.ConvertToApiValue());
        monS3APIDataValueList.AddValue("CPoradiVC", entity.SerialNumber_FK.ConvertToApiValue());

        return monS3APIDataValueList;
    }

    private SerialNumberMovement MapColumns(SerialNumberMovement entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Every column here is read with AsInt. For example, a row whose ID_SkHistVC holds 7 gives
        // Id 7, and the write path sends 7 back under that key.
        entity.Id = selectResult.GetColByName("ID_SkHistVC").AsInt;
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.Article_FK = selectResult.GetColByName("CKmenKarty").AsInt;
        entity.Warehouse_FK = selectResult.GetColByName("CSkladu").AsInt;
        entity.StockMovement_FK = selectResult.GetColByName("CPohybu").AsInt;
        entity.SerialNumber_FK = selectResult.GetColByName("CPoradiVC").AsInt;

        return entity;
    }
}
