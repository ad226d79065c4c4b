/*
 * Converts the user-defined fields of a received invoice between a MonS3API select result row and
 * a ReceivedInvoiceUserField, in both directions. Map(selectResult, columnNames) checks its
 * arguments, creates a new model and lets MapColumns fill it by column name. Map(entity) writes
 * the same 13 columns, in the same order, into a MonS3APIDataValueList through ConvertToApiValue.
 * The column names must stay identical in both methods, so that a model that was read is written
 * back under the columns it came from.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Invoicing;

public class ReceivedInvoiceUserFieldMapper : IModelMapper<ReceivedInvoiceUserField>
{
    public ReceivedInvoiceUserField Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }
        
        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }
        
        var entity = new ReceivedInvoiceUserField();

        return MapColumns(entity, selectResult);
    }

    public MonS3APIDataValueList Map(ReceivedInvoiceUserField entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }
        
        var dataValueList = new MonS3APIDataValueList();
        // Id is written under ID_PFaktu2, and the invoice link ReceivedInvoice_FK under FL_Cislo
        // at the end of the list. MapColumns reads both back as integers.
        dataValueList.AddValue("ID_PFaktu2", entity.Id.ConvertToApiValue());
        dataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
        // Value1 to Value5 map to Pole1 to Pole5, and GValue1 to GValue5 map to GPole1 to GPole5.
        // All ten are read back with AsString.
        dataValueList.AddValue("Pole1", entity.Value1.ConvertToApiValue());
        dataValueList.AddValue("Pole2", entity.Value2.ConvertToApiValue());
        dataValueList.AddValue("Pole3", entity.Value3.ConvertToApiValue());
        dataValueList.AddValue("Pole4", entity.Value4.ConvertToApiValue());
        dataValueList.AddValue("Pole5", entity.Value5.ConvertToApiValue());
        dataValueList.AddValue("GPole1", entity.GValue1.ConvertToApiValue());
        dataValueList.AddValue("GPole2", entity.GValue2.ConvertToApiValue());
        dataValueList.AddValue("GPole3", entity.GValue3.ConvertToApiValue());
        dataValueList.AddValue("GPole4", entity.GValue4.ConvertToApiValue());
        dataValueList.AddValue("GPole5", entity.GValue5.ConvertToApiValue());
        dataValueList.AddValue("FL_Cislo", entity.ReceivedInvoice_FK.ConvertToApiValue());

        return dataValueList;
    }
    
    /// <summary>
    /// Sets each property of the passed entity from the row and returns that same instance. Map
    /// always supplies a new one, so the null check below only covers other calls from within the
    /// class.
    /// </summary>
    private ReceivedInvoiceUserField MapColumns(ReceivedInvoiceUserField entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        entity.Id = selectResult.GetColByName("ID_PFaktu2").AsInt;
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
        // Read as an integer, the same type the item mapper uses for its own ReceivedInvoice_FK.
        entity.ReceivedInvoice_FK = selectResult.GetColByName("FL_Cislo").AsInt;
        
        return entity;
    }
}
