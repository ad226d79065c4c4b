/*
 * Converts serial-number records between MonS3API rows and the SerialNumber model.
 * Map(selectResult, columnNames) validates its arguments and has MapColumns fill a new model.
 * Map(entity) writes the same eight columns, in the same order, into a MonS3APIDataValueList. Each
 * record links to an article and a warehouse through int keys, and it carries a production date
 * and an in-stock flag.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Base;


namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Base;
public class SerialNumberMapper : IModelMapper<SerialNumber>
{
    /// <summary>
    /// Throws ArgumentNullException if either argument is null. Otherwise it returns a new, filled
    /// model.
    /// </summary>
    public SerialNumber Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }
        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }


        var serialNumber = new SerialNumber();
        return MapColumns(serialNumber, selectResult);
    }
    
    /// <summary>
    /// A null entity throws ArgumentNullException. Every property, including the DateTime
    /// production date, passes through ConvertToApiValue.
    /// </summary>
    public MonS3APIDataValueList Map(SerialNumber entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        var serialNumber = new MonS3APIDataValueList();

        serialNumber.AddValue("Cislo", entity.Id.ConvertToApiValue());
        serialNumber.AddValue("CisloKmenK", entity.Article_FK.ConvertToApiValue());
        serialNumber.AddValue("CisloSklad", entity.Warehouse_FK.ConvertToApiValue());
        serialNumber.AddValue("VyrobniCis", entity.Description.ConvertToApiValue());
        serialNumber.AddValue("CarovyKod", entity.BarCode.ConvertToApiValue());
        serialNumber.AddValue("DatumVyrob", entity.DateOfProduction.ConvertToApiValue());
        serialNumber.AddValue("NaSklade", entity.IsStock.ConvertToApiValue());
        serialNumber.AddValue("Poznamka", entity.Note.ConvertToApiValue());

        return serialNumber;
    }

     /// <summary>
     /// Fills the given entity in place and returns it. The article and warehouse keys are read as
     /// ints, and the production date is read with AsDateTime.
     /// </summary>
     private SerialNumber MapColumns(SerialNumber entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        entity.Id = selectResult.GetColByName("Cislo").AsInt;
        entity.Article_FK = selectResult.GetColByName("CisloKmenK").AsInt;
        entity.Warehouse_FK = selectResult.GetColByName("CisloSklad").AsInt;
        entity.Description = selectResult.GetColByName("VyrobniCis").AsString;
        entity.BarCode = selectResult.GetColByName("CarovyKod").AsString;
        entity.DateOfProduction = selectResult.GetColByName("DatumVyrob").AsDateTime;
        entity.IsStock = selectResult.GetColByName("NaSklade").AsBool;
        entity.Note = selectResult.GetColByName("Poznamka").AsString;
        
        return entity;
    }
}
