/*
 * Converts the user-field record of an order document between the MonS3API row types and the
 * OrderDocumentUserField model. Reading checks both arguments and fills a new entity through
 * MapColumns from thirteen named columns. Writing converts each property with ConvertToApiValue
 * and adds it to a MonS3APIDataValueList under the same names. The two lists follow the same
 * order, so each pair can be checked side by side.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Order;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Order;

/// <inheritdoc />
public class OrderDocumentUserFieldMapper : IModelMapper<OrderDocumentUserField>
{
    /// <inheritdoc />
    public OrderDocumentUserField Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        var entity = new OrderDocumentUserField();

        return MapColumns(entity, selectResult);
    }

    /// <inheritdoc />
    public MonS3APIDataValueList Map(OrderDocumentUserField entity)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        var result = new MonS3APIDataValueList();
        result.AddValue("ID_ObSezO2", entity.Id.ConvertToApiValue());
        result.AddValue("Year", entity.Year.ConvertToApiValue());
        // Pole1 to Pole5 and GPole1 to GPole5 are two parallel sets of five string values. Value1
        // goes to Pole1, GValue1 to GPole1 and so on, so the digit in each property name matches
        // its column suffix.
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
        // FL_Cislo carries OrderDocument_FK, the integer link back to the order document; it is
        // written last and read last.
        result.AddValue("FL_Cislo", entity.OrderDocument_FK.ConvertToApiValue());

        return result;
    }

    private OrderDocumentUserField MapColumns(OrderDocumentUserField entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Only Id, Year and OrderDocument_FK are read as integers; all ten value columns come back
        // with AsString.
        entity.Id = selectResult.GetColByName("ID_ObSezO2").AsInt;
        entity.Year = selectResult.GetColByName("Year").AsInt;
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
        entity.OrderDocument_FK = selectResult.GetColByName("FL_Cislo").AsInt;

        return entity;
    }
}
