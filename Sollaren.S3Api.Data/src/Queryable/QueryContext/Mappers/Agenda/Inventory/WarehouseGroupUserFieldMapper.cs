/*
 * Converts warehouse-group user-field records between MonS3API rows and the
 * WarehouseGroupUserField model, using the same two-way pattern as WarehouseGroupMapper. The
 * row-reading Map checks its inputs for null and lets MapColumns fill a new model, while the
 * model-writing Map adds one name/value pair per property. Both directions share the same twelve
 * column names, so a field added to one must be added to the other.
 */
using FluentValidation;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Inventory;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Inventory;

public class WarehouseGroupUserFieldMapper : IModelMapper<WarehouseGroupUserField>
{
    public WarehouseGroupUserField Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        ArgumentNullException.ThrowIfNull(selectResult);
        ArgumentNullException.ThrowIfNull(columnNames);

        var item = new WarehouseGroupUserField();
        return MapColumns(item, selectResult);
    }

    public MonS3APIDataValueList Map(WarehouseGroupUserField entity)
    {
        ArgumentNullException.ThrowIfNull(entity);

        var result = new MonS3APIDataValueList();
        // ID_SkSezS2 carries the record's own Id, while FL_Cislo at the end carries
        // WarehouseGroup_FK, so these two int columns hold different keys.
        result.AddValue("ID_SkSezS2", entity.Id.ConvertToApiValue());
        // Pole1 to Pole5 carry Value1 to Value5, and GPole1 to GPole5 carry GValue1 to GValue5,
        // forming two parallel sets of five values.
        result.AddValue("Pole1", entity.Value1.ConvertToApiValue());
        result.AddValue("Pole2", entity.Value2.ConvertToApiValue());
        result.AddValue("Pole3", entity.Value3.ConvertToApiValue());
        result.AddValue("Pole4", entity.Value4.ConvertToApiValue());
        result.AddValue("Pole5", entity.Value5.ConvertToApiValue());
        result.AddValue("GPole1", entity.GValue1.ConvertToApiValue());
        result.AddValue("GPole2", entity.GValue2.ConvertToApiValue());
        result.AddValue("GPole3", entity.GValue3.ConvertToApiValue());
        result.AddValue("GPole4", entity.GValue4.ConvertToApiValue());
        result.AddValue("GPole5", entity.GValue5.ConvertToApiValue());
        result.AddValue("FL_Cislo", entity.WarehouseGroup_FK.ConvertToApiValue());
        return result;
    }

    /// <summary>
    /// Fills the given model from the row and returns it, checking only the entity for null because
    /// the public Map has already checked selectResult.
    /// </summary>
    private WarehouseGroupUserField MapColumns(WarehouseGroupUserField entity, MonS3APIDataSelectResult selectResult)
    {
        ArgumentNullException.ThrowIfNull(entity);

        entity.Id = selectResult.GetColByName("ID_SkSezS2").AsInt;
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
        entity.WarehouseGroup_FK = selectResult.GetColByName("FL_Cislo").AsInt;
        return entity;
    }
}
