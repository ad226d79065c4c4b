/*
 * Maps ItemSerialNumber models to and from eight MonS3API columns. Reading starts in the Map
 * overload that takes a select result, which creates a model and fills it through MapColumns.
 * Writing starts in the overload that takes a model, which adds every property to a value list
 * under the column name it is read from. The columns mix four accessor kinds (int, string,
 * date-time and bool), and the ConvertToApiValue call in the write path and the As accessor in the
 * read path must agree for each one.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Taking;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Stock.Taking;

public class ItemSerialNumberMapper : IModelMapper<ItemSerialNumber>
{
    /// <summary>
    /// Throws ArgumentNullException for a null select result or null column names; otherwise
    /// returns a new model.
    /// </summary>
    public ItemSerialNumber Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        var itemSerialNumber = new ItemSerialNumber();

        return MapColumns(itemSerialNumber, selectResult);
    }

    public MonS3APIDataValueList Map(ItemSerialNumber entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        MonS3APIDataValueList monS3APIDataValueList = new MonS3APIDataValueList();

        // No column for an Id of the model's own is mapped. The record points to its document and
        // its item through DokladID and PolozkaID, and the other two stock-taking mappers read
        // these same column names into their own Id properties.
        monS3APIDataValueList.AddValue("DokladID", entity.StockTakingDocument_FK.ConvertToApiValue());
        monS3APIDataValueList.AddValue("PolozkaID", entity.StockTakingDocumentItem_FK.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
        monS3APIDataValueList.AddValue("VyrobniCis", entity.Description.ConvertToApiValue());
        monS3APIDataValueList.AddValue("CarKod", entity.BarCode.ConvertToApiValue());
        monS3APIDataValueList.AddValue("DatVyr", entity.DateOfProduction.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Invent", entity.IsPresentInStock.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Evid", entity.IsRecordedInStock.ConvertToApiValue());

        return monS3APIDataValueList;
    }

    private ItemSerialNumber MapColumns(ItemSerialNumber entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        entity.StockTakingDocument_FK = selectResult.GetColByName("DokladID").AsInt;
        entity.StockTakingDocumentItem_FK = selectResult.GetColByName("PolozkaID").AsInt;
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.Description = selectResult.GetColByName("VyrobniCis").AsString;
        entity.BarCode = selectResult.GetColByName("CarKod").AsString;
        // DatVyr is read as a date-time, and Invent and Evid are read as booleans into the two
        // stock flags. The remaining columns are integers or strings.
        entity.DateOfProduction = selectResult.GetColByName("DatVyr").AsDateTime;
        entity.IsPresentInStock = selectResult.GetColByName("Invent").AsBool;
        entity.IsRecordedInStock = selectResult.GetColByName("Evid").AsBool;

        return entity;
    }
}
