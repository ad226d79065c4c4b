/*
 * Maps StockTakingDocument models to and from ten MonS3API columns. The Map overload that takes a
 * select result creates a model and lets MapColumns copy the current row into it by column name.
 * The overload that takes a model writes each property into a value list under the same names. The
 * last change is stored as two separate columns, a date and a time, so a caller needing one moment
 * must combine LastChangeDate and LastChangeTime itself.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Taking;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Stock.Taking;

public class StockTakingDocumentMapper : IModelMapper<StockTakingDocument>
{
    /// <summary>
    /// Throws ArgumentNullException if the select result or the column names are null, and
    /// otherwise returns a freshly filled model.
    /// </summary>
    public StockTakingDocument Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        var stockTakingDocument = new StockTakingDocument();

        return MapColumns(stockTakingDocument, selectResult);
    }

    public MonS3APIDataValueList Map(StockTakingDocument entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        MonS3APIDataValueList monS3APIDataValueList = new MonS3APIDataValueList();

        // DokladID is written from Id. StockTakingDocumentItemMapper and ItemSerialNumberMapper
        // use the same column as their document foreign key.
        monS3APIDataValueList.AddValue("DokladID", entity.Id.ConvertToApiValue());
        // InvID also appears in StockTakingDocumentItemMapper, where it is read into
        // StockTaking_FK.
        monS3APIDataValueList.AddValue("InvID", entity.StockTakingId_FK.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
        monS3APIDataValueList.AddValue("CisloD", entity.StockTakingDocumentId.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Popis", entity.Description.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Prac", entity.IssuedByEmployee.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Kontr", entity.CheckedByEmployee.ConvertToApiValue());
        monS3APIDataValueList.AddValue("Poznamka", entity.Note.ConvertToApiValue());
        monS3APIDataValueList.AddValue("DatPor", entity.LastChangeDate.ConvertToApiValue());
        monS3APIDataValueList.AddValue("TimPor", entity.LastChangeTime.ConvertToApiValue());

        return monS3APIDataValueList;
    }

    private StockTakingDocument MapColumns(StockTakingDocument entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        entity.Id = selectResult.GetColByName("DokladID").AsInt;
        entity.StockTakingId_FK = selectResult.GetColByName("InvID").AsInt;
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.StockTakingDocumentId = selectResult.GetColByName("CisloD").AsInt;
        entity.Description = selectResult.GetColByName("Popis").AsString;
        entity.IssuedByEmployee = selectResult.GetColByName("Prac").AsString;
        entity.CheckedByEmployee = selectResult.GetColByName("Kontr").AsString;
        entity.Note = selectResult.GetColByName("Poznamka").AsString;
        // DatPor is read with AsDateTime and TimPor with AsTime, so the date part and the time
        // part of the last change live in separate properties.
        entity.LastChangeDate = selectResult.GetColByName("DatPor").AsDateTime;
        entity.LastChangeTime = selectResult.GetColByName("TimPor").AsTime;

        return entity;
    }
}
