/*
 * Reads and writes StockMovement models against eight named MonS3API columns. The Map overload
 * that takes a select result creates an empty model and hands it to MapColumns, which copies the
 * current row into its properties. The overload that takes a model builds a value list keyed by
 * the same column names, for sending to the API. Each pairing of column and property has to stay
 * identical in both methods, or a round trip would move a value into a different property.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Movement;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Stock.Movement;

public class StockMovementMapper : IModelMapper<StockMovement>
{
    /// <summary>
    /// Rejects a null select result or null column names with ArgumentNullException before any
    /// column is read.
    /// </summary>
    public StockMovement Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        var stockMovement = new StockMovement();

        return MapColumns(stockMovement, selectResult);
    }

    public MonS3APIDataValueList Map(StockMovement entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        MonS3APIDataValueList monS3APIDataValueList = new MonS3APIDataValueList();

        monS3APIDataValueList.AddValue("ID", entity.Id.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
        // The model keeps the row's ID and its CPohybu as two separate properties.
        // SerialNumberMovementMapper reads the same CPohybu column name into StockMovement_FK.
        monS3APIDataValueList.AddValue("CPohybu", entity.MovementId.ConvertToApiValue());
        monS3APIDataValueList.AddValue("CKmK", entity.Article_FK.ConvertToApiValue());
        monS3APIDataValueList.AddValue("CSkladu", entity.Warehouse_FK.ConvertToApiValue());
        monS3APIDataValueList.AddValue("SKama", entity.SourceDocumentType.ConvertToApiValue());
        monS3APIDataValueList.AddValue("CDokladu", entity.DocumentId.ConvertToApiValue());
        monS3APIDataValueList.AddValue("CPolozky", entity.StockItemId.ConvertToApiValue());

        return monS3APIDataValueList;
    }

    private StockMovement MapColumns(StockMovement entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        entity.Id = selectResult.GetColByName("ID").AsInt;
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.MovementId = selectResult.GetColByName("CPohybu").AsInt;
        entity.Article_FK = selectResult.GetColByName("CKmK").AsInt;
        entity.Warehouse_FK = selectResult.GetColByName("CSkladu").AsInt;
        // SKama is the only column in this mapper read as a string. The rest use AsInt, so
        // changing the type of SourceDocumentType also means changing this accessor.
        entity.SourceDocumentType = selectResult.GetColByName("SKama").AsString;
        entity.DocumentId = selectResult.GetColByName("CDokladu").AsInt;
        entity.StockItemId = selectResult.GetColByName("CPolozky").AsInt;

        return entity;
    }
}
