/*
 * Converts WarehouseStockUserField models to and from twelve MonS3API columns: an Id, ten user
 * value columns and a link to the warehouse stock record. The Map overload that takes a select
 * result creates a model and has MapColumns copy the current row into it by column name. The
 * overload that takes a model writes the properties back under the same names. All ten value
 * columns are handled as strings whatever they hold, so any typed meaning has to be applied by
 * callers.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Stock;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Stock;

public class WarehouseStockUserFieldMapper : IModelMapper<WarehouseStockUserField>
{
    /// <summary>
    /// Throws ArgumentNullException when either argument is null; otherwise returns a new model per
    /// call.
    /// </summary>
    public WarehouseStockUserField Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        var warehouseStockUserField = new WarehouseStockUserField();

        return MapColumns(warehouseStockUserField, selectResult);
    }

    public MonS3APIDataValueList Map(WarehouseStockUserField entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        MonS3APIDataValueList monS3APIDataValueList = new MonS3APIDataValueList();

        // The write order follows the read order in MapColumns: Id first, then Pole1 to Pole5,
        // then GPole1 to GPole5, and FL_Cislo last.
        monS3APIDataValueList.AddValue("ID_SkSezZ2", entity.Id.ConvertToApiValue());
        // Value1 to Value5 pair with Pole1 to Pole5 by their number, and GValue1 to GValue5 pair
        // with GPole1 to GPole5 in the same way. Moving one pairing here without matching it in
        // MapColumns would swap values on a round trip.
        monS3APIDataValueList.AddValue("Pole1", entity.Value1.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Pole2", entity.Value2.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Pole3", entity.Value3.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Pole4", entity.Value4.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Pole5", entity.Value5.ConvertToApiValue());
        monS3APIDataValueList.AddValue("GPole1", entity.GValue1.ConvertToApiValue());
        monS3APIDataValueList.AddValue("GPole2", entity.GValue2.ConvertToApiValue());
        monS3APIDataValueList.AddValue("GPole3", entity.GValue3.ConvertToApiValue());
        monS3APIDataValueList.AddValue("GPole4", entity.GValue4.ConvertToApiValue());
        monS3APIDataValueList.AddValue("GPole5", entity.GValue5.ConvertToApiValue());
        monS3APIDataValueList.AddValue("FL_Cislo", entity.WarehouseStock_FK.ConvertToApiValue());

        return monS3APIDataValueList;
    }

    private WarehouseStockUserField MapColumns(WarehouseStockUserField entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Only ID_SkSezZ2 and FL_Cislo are read as integers; the ten Pole and GPole columns are
        // read with AsString.
        entity.Id = selectResult.GetColByName("ID_SkSezZ2").AsInt;
        entity.Value1 = selectResult.GetColByName("Pole1").AsString;
        entity.Value2 = selectResult.GetColByName("Pole2").AsString;
        entity.Value3 = selectResult.GetColByName("Pole3").AsString;
        entity.Value4 = selectResult.GetColByName("Pole4").AsString;
        entity.Value5 = selectResult.GetColByName("Pole5").AsString;
        entity.GValue1 = selectResult.GetColByName("GPole1").AsString;
        entity.GValue2 = selectResult.GetColByName("GPole2").AsString;
        entity.GValue3 = selectResult.GetColByName("GPole3").AsString;
        entity.GValue4 = selectResult.GetColByName("GPole4").AsString;
        entity.GValue5 = selectResult.GetColByName("GPole5").AsString;
        entity.WarehouseStock_FK = selectResult.GetColByName("FL_Cislo").AsInt;

        return entity;
    }
}
