/*
 * Maps StockTakingDocumentItem models to and from sixteen MonS3API columns, the widest row among
 * the stock-taking mappers. The Map overload that takes a select result creates an empty model and
 * passes it to MapColumns, which reads the current row by column name. The overload that takes a
 * model writes every property back under that same name into a new value list. The integer, string
 * and decimal columns must keep matching accessors in both directions, and any column added to one
 * method must be added to the other.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Taking;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Stock.Taking;

public class StockTakingDocumentItemMapper : IModelMapper<StockTakingDocumentItem>
{
    /// <summary>
    /// Both arguments are checked for null and raise ArgumentNullException. Each call returns a
    /// separate model, so results from different rows do not share state.
    /// </summary>
    public StockTakingDocumentItem Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        var stockTakingDocumentItem = new StockTakingDocumentItem();

        return MapColumns(stockTakingDocumentItem, selectResult);
    }

    public MonS3APIDataValueList Map(StockTakingDocumentItem entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        MonS3APIDataValueList monS3APIDataValueList = new MonS3APIDataValueList();

        // PolozkaID is this item's own Id, while DokladID is stored as StockTakingDocument_FK.
        // StockTakingDocumentMapper reads DokladID as its Id, and ItemSerialNumberMapper reads
        // PolozkaID as its item foreign key. These shared column names are what link the three
        // records.
        monS3APIDataValueList.AddValue("PolozkaID", entity.Id.ConvertToApiValue());
        monS3APIDataValueList.AddValue("DokladID", entity.StockTakingDocument_FK.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
        monS3APIDataValueList.AddValue("InvID", entity.StockTaking_FK.ConvertToApiValue());
        // TypPol is passed through as a raw integer in both directions, with no conversion to or
        // from a named type.
        monS3APIDataValueList.AddValue("TypPol", entity.Type.ConvertToApiValue());
        monS3APIDataValueList.AddValue("MasterID", entity.MasterId_FK.ConvertToApiValue());
        monS3APIDataValueList.AddValue("HeadID", entity.HeadID_FK.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Sklad", entity.Warehouse_FK.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Cislo", entity.Article_FK.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Popis", entity.Description.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Zkrat", entity.ShortCut.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Skupina", entity.WarehouseGroup_FK.ConvertToApiValue());
        monS3APIDataValueList.AddValue("MJ", entity.MeasureUnit.ConvertToApiValue());
        // The three amount columns are the only decimals in this mapper; MapColumns reads them
        // with AsDecimal.
        monS3APIDataValueList.AddValue("MnSada", entity.ComponentAmount.ConvertToApiValue());
        monS3APIDataValueList.AddValue("MnVC", entity.SerialNumbersAmount.ConvertToApiValue());
        monS3APIDataValueList.AddValue("MnInv", entity.InventoryAmount.ConvertToApiValue());

        return monS3APIDataValueList;
    }

    private StockTakingDocumentItem MapColumns(StockTakingDocumentItem entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        entity.Id = selectResult.GetColByName("PolozkaID").AsInt;
        entity.StockTakingDocument_FK = selectResult.GetColByName("DokladID").AsInt;
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.StockTaking_FK = selectResult.GetColByName("InvID").AsInt;
        entity.Type = selectResult.GetColByName("TypPol").AsInt;
        // MasterID and HeadID are plain integers copied into foreign-key properties. Nothing in
        // this mapper checks that they refer to an existing record.
        entity.MasterId_FK = selectResult.GetColByName("MasterID").AsInt;
        entity.HeadID_FK = selectResult.GetColByName("HeadID").AsInt;
        entity.Warehouse_FK = selectResult.GetColByName("Sklad").AsInt;
        entity.Article_FK = selectResult.GetColByName("Cislo").AsInt;
        entity.Description = selectResult.GetColByName("Popis").AsString;
        entity.ShortCut = selectResult.GetColByName("Zkrat").AsString;
        entity.WarehouseGroup_FK = selectResult.GetColByName("Skupina").AsInt;
        entity.MeasureUnit = selectResult.GetColByName("MJ").AsString;
        entity.ComponentAmount = selectResult.GetColByName("MnSada").AsDecimal;
        entity.SerialNumbersAmount = selectResult.GetColByName("MnVC").AsDecimal;
        entity.InventoryAmount = selectResult.GetColByName("MnInv").AsDecimal;

        return entity;
    }
}
