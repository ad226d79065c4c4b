/*
 * Converts job order records between the MonS3API column form and the JobOrder model, in both
 * directions. The Map overload that takes a select result checks its arguments, creates an empty
 * JobOrder and passes it to the private MapColumns, which fills each property from one named
 * column. The Map overload that takes an entity goes the other way: it turns each property into an
 * API value and adds it to a new value list. Both directions use the same 23 column names in the
 * same order. A column added or renamed on one side needs the matching change on the other, or
 * that property stays at its default after a read.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

/// <summary>
/// Implements IModelMapper&lt;JobOrder&gt; with one Map overload for each direction.
/// </summary>
public class JobOrderMapper : IModelMapper<JobOrder>
{
    /// <summary>
    /// Builds a JobOrder from a select result. Both arguments are checked for null first, so an
    /// ArgumentNullException is raised before any column is read.
    /// </summary>
    public JobOrder Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        var entity = new JobOrder();

        // The entity is created on each call and filled in MapColumns, so every call returns a new
        // object.
        return MapColumns(entity, selectResult);
    }

    /// <summary>
    /// Produces the value list for one JobOrder. A null entity throws before the list is created.
    /// </summary>
    public MonS3APIDataValueList Map(JobOrder entity)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        var dataValueList = new MonS3APIDataValueList();

        // The key goes under ID_Zakazky, the same name MapColumns reads it from. The other mappers
        // here use other key column names, such as ID or ID_DruhZak.
        dataValueList.AddValue("ID_Zakazky", entity.Id.ConvertToApiValue());
        dataValueList.AddValue("LastChange", entity.LastChange.ConvertToApiValue());
        dataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
        dataValueList.AddValue("Zkrat", entity.ShortCut.ConvertToApiValue());
        dataValueList.AddValue("Nazev", entity.Name.ConvertToApiValue());
        dataValueList.AddValue("Pozn", entity.Note.ConvertToApiValue());
        // NumericalSerie_FK and JobOrderType_FK are passed as strings, while Company_FK and
        // User_FK are ints, to match the AsString and AsInt reads in MapColumns.
        dataValueList.AddValue("DRada", entity.NumericalSerie_FK.ConvertToApiValue());
        dataValueList.AddValue("DCislo", entity.NumericalSerieSequence.ConvertToApiValue());
        dataValueList.AddValue("DatPlZah", entity.DateOfPlannedStart.ConvertToApiValue());
        dataValueList.AddValue("DatZah", entity.DateOfStart.ConvertToApiValue());
        dataValueList.AddValue("DatPlPred", entity.DateOfPlannedHandOver.ConvertToApiValue());
        dataValueList.AddValue("DatPred", entity.DateOfHandOver.ConvertToApiValue());
        dataValueList.AddValue("Zaruka", entity.IsWarranty.ConvertToApiValue());
        dataValueList.AddValue("ZarukaDo", entity.WarrantyTo.ConvertToApiValue());
        dataValueList.AddValue("OdpOs", entity.ResponsibleEmployee.ConvertToApiValue());
        dataValueList.AddValue("DruhZak", entity.JobOrderType_FK.ConvertToApiValue());
        dataValueList.AddValue("StavZak", entity.State.ConvertToApiValue());
        dataValueList.AddValue("Hodnoceni", entity.Rating.ConvertToApiValue());
        dataValueList.AddValue("CisloF", entity.Company_FK.ConvertToApiValue());
        dataValueList.AddValue("Firma", entity.CompanyName.ConvertToApiValue());
        dataValueList.AddValue("IDUziv", entity.User_FK.ConvertToApiValue());
        dataValueList.AddValue("ObchPrip", entity.IsBusinessCase.ConvertToApiValue());
        dataValueList.AddValue("CObjednavk", entity.OrderNumber.ConvertToApiValue());

        return dataValueList;
    }

    /// <summary>
    /// Copies the columns of selectResult, by name, into the matching properties of the entity it
    /// was given, and returns that same entity.
    /// </summary>
    private JobOrder MapColumns(JobOrder entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Each read uses the accessor that matches the property type: AsInt, AsDateTime, AsString
        // or AsBool. Changing a property's type means changing both this read and its write in
        // Map.
        entity.Id = selectResult.GetColByName("ID_Zakazky").AsInt;
        entity.LastChange = selectResult.GetColByName("LastChange").AsDateTime;
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.ShortCut = selectResult.GetColByName("Zkrat").AsString;
        entity.Name = selectResult.GetColByName("Nazev").AsString;
        entity.Note = selectResult.GetColByName("Pozn").AsString;
        entity.NumericalSerie_FK = selectResult.GetColByName("DRada").AsString;
        entity.NumericalSerieSequence = selectResult.GetColByName("DCislo").AsInt;
        entity.DateOfPlannedStart = selectResult.GetColByName("DatPlZah").AsDateTime;
        entity.DateOfStart = selectResult.GetColByName("DatZah").AsDateTime;
        entity.DateOfPlannedHandOver = selectResult.GetColByName("DatPlPred").AsDateTime;
        entity.DateOfHandOver = selectResult.GetColByName("DatPred").AsDateTime;
        entity.IsWarranty = selectResult.GetColByName("Zaruka").AsBool;
        entity.WarrantyTo = selectResult.GetColByName("ZarukaDo").AsDateTime;
        entity.ResponsibleEmployee = selectResult.GetColByName("OdpOs").AsString;
        entity.JobOrderType_FK = selectResult.GetColByName("DruhZak").AsString;
        entity.State = selectResult.GetColByName("StavZak").AsString;
        entity.Rating = selectResult.GetColByName("Hodnoceni").AsString;
        entity.Company_FK = selectResult.GetColByName("CisloF").AsInt;
        entity.CompanyName = selectResult.GetColByName("Firma").AsString;
        entity.User_FK = selectResult.GetColByName("IDUziv").AsInt;
        entity.IsBusinessCase = selectResult.GetColByName("ObchPrip").AsBool;
        entity.OrderNumber = selectResult.GetColByName("CObjednavk").AsString;

        return entity;
    }
}
