/*
 * Maps a serial number record of an order document item between the MonS3API row types and the
 * OrderDocumentItemSerialNumber model. The read Map checks its arguments and fills a new entity
 * through MapColumns. The write Map converts each property with ConvertToApiValue into a
 * MonS3APIDataValueList. Both directions use the same eight columns, so they must be changed
 * together.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Order;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Order;

/// <inheritdoc />
public class OrderDocumentItemSerialNumberMapper : IModelMapper<OrderDocumentItemSerialNumber>
{
    /// <inheritdoc />
    public OrderDocumentItemSerialNumber Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        var entity = new OrderDocumentItemSerialNumber();

        return MapColumns(entity, selectResult);
    }

    /// <inheritdoc />
    public MonS3APIDataValueList Map(OrderDocumentItemSerialNumber entity)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        var result = new MonS3APIDataValueList();
        // Besides Id, integer keys link the record to its document, item, article, warehouse and
        // serial number entry. Rok is written from YearSuffix, which is a string, not an int year
        // as in the other order mappers.
        result.AddValue("ID", entity.Id.ConvertToApiValue());
        result.AddValue("Rok", entity.YearSuffix.ConvertToApiValue());
        result.AddValue("CDokladu", entity.OrderDocument_FK.ConvertToApiValue());
        result.AddValue("CPolozky", entity.OrderDocumentItem_FK.ConvertToApiValue());
        result.AddValue("CkmenKarty", entity.Article_FK.ConvertToApiValue());
        result.AddValue("CSkladu", entity.Warehouse_FK.ConvertToApiValue());
        result.AddValue("CVC", entity.SerialNumber_FK.ConvertToApiValue());
        result.AddValue("Doklad", entity.DocumentNumber.ConvertToApiValue());

        return result;
    }

    private OrderDocumentItemSerialNumber MapColumns(OrderDocumentItemSerialNumber entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        entity.Id = selectResult.GetColByName("ID").AsInt;
        // Rok is read with AsString to match YearSuffix, and Doklad as a string document number.
        // Every other column here is an integer.
        entity.YearSuffix = selectResult.GetColByName("Rok").AsString;
        entity.OrderDocument_FK = selectResult.GetColByName("CDokladu").AsInt;
        entity.OrderDocumentItem_FK = selectResult.GetColByName("CPolozky").AsInt;
        entity.Article_FK = selectResult.GetColByName("CkmenKarty").AsInt;
        entity.Warehouse_FK = selectResult.GetColByName("CSkladu").AsInt;
        entity.SerialNumber_FK = selectResult.GetColByName("CVC").AsInt;
        entity.DocumentNumber = selectResult.GetColByName("Doklad").AsString;

        return entity;
    }
}
