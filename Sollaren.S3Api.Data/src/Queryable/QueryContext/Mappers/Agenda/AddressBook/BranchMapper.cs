/*
 * Maps a MonS3API branch record to the Branch model and back, using nineteen named columns in each
 * direction. Reading starts in the Map that takes a select result: it rejects null arguments,
 * creates an empty Branch and passes it to MapColumns, which reads each column by name with the
 * accessor that matches the property type. Writing starts in the Map that takes an entity: it
 * converts every property with ConvertToApiValue and appends it to a fresh MonS3APIDataValueList
 * in a fixed order. A column added or renamed on one side has to be changed on the other too, or
 * the round trip loses that field.
 */
using MonS3API;

using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.AddressBook;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.AddressBook;

public class BranchMapper : IModelMapper<Branch>
{
    /// <summary>
    /// Both arguments are checked for null before any work is done, so a failed call creates no
    /// entity.
    /// </summary>
    public Branch Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        Branch entity = new Branch();

        return MapColumns(entity, selectResult);
    }

    /// <summary>
    /// The output list has the same nineteen columns that MapColumns reads. Each value is converted
    /// through ConvertToApiValue from the project's extensions.
    /// </summary>
    public MonS3APIDataValueList Map(Branch entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        MonS3APIDataValueList columns = new MonS3APIDataValueList();

        // The key column is ID_AdresarP, not ID. FL_AdresarF and FL_AdSkup below carry the company
        // and address group keys as ints.
        columns.AddValue(colName: "ID_AdresarP", value: entity.Id.ConvertToApiValue());
        columns.AddValue(colName: "LastChange", value: entity.LastChange.ConvertToApiValue());
        columns.AddValue(colName: "FL_AdresarF", value: entity.Company_FK.ConvertToApiValue());
        columns.AddValue(colName: "FL_AdSkup", value: entity.AddressGroup_FK.ConvertToApiValue());
        // Guid is kept as a string on both sides. It is read with AsString and written back
        // without parsing.
        columns.AddValue(colName: "GUID", value: entity.Guid.ConvertToApiValue());
        columns.AddValue(colName: "KodPartn", value: entity.Code.ConvertToApiValue());
        columns.AddValue(colName: "Nazev", value: entity.Name.ConvertToApiValue());
        columns.AddValue(colName: "Ulice", value: entity.Street.ConvertToApiValue());
        columns.AddValue(colName: "Misto", value: entity.Municipality.ConvertToApiValue());
        columns.AddValue(colName: "PSC", value: entity.PostalCode.ConvertToApiValue());
        columns.AddValue(colName: "Stat", value: entity.CountryName.ConvertToApiValue());
        columns.AddValue(colName: "KodStatu", value: entity.CountryCode.ConvertToApiValue());
        // The phone is stored in three parts: TelPred, TelCislo and TelKlap. The mobile number is
        // split into MobilPred and MobilCislo. Each part maps to its own string property and is
        // never joined into one number here.
        columns.AddValue(colName: "TelPred", value: entity.PhonePrefix.ConvertToApiValue());
        columns.AddValue(colName: "TelCislo", value: entity.PhoneNumber.ConvertToApiValue());
        columns.AddValue(colName: "TelKlap", value: entity.PhoneClapper.ConvertToApiValue());
        columns.AddValue(colName: "MobilPred", value: entity.MobilePrefix.ConvertToApiValue());
        columns.AddValue(colName: "MobilCislo", value: entity.MobileNumber.ConvertToApiValue());
        columns.AddValue(colName: "Email", value: entity.Email.ConvertToApiValue());
        columns.AddValue(colName: "Poznamka", value: entity.Note.ConvertToApiValue());

        return columns;
    }

    /// <summary>
    /// Private helper that the public read Map calls with a newly created entity. It fills and
    /// returns that same instance rather than a copy.
    /// </summary>
    private Branch MapColumns(Branch entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Integer keys use AsInt, LastChange uses AsDateTime, and every other column is read with
        // AsString, including the GUID.
        entity.Id = selectResult.GetColByName("ID_AdresarP").AsInt;
        entity.LastChange = selectResult.GetColByName("LastChange").AsDateTime;
        entity.Company_FK = selectResult.GetColByName("FL_AdresarF").AsInt;
        entity.AddressGroup_FK = selectResult.GetColByName("FL_AdSkup").AsInt;
        entity.Guid = selectResult.GetColByName("GUID").AsString;
        entity.Code = selectResult.GetColByName("KodPartn").AsString;
        entity.Name = selectResult.GetColByName("Nazev").AsString;
        entity.Street = selectResult.GetColByName("Ulice").AsString;
        entity.Municipality = selectResult.GetColByName("Misto").AsString;
        entity.PostalCode = selectResult.GetColByName("PSC").AsString;
        entity.CountryName = selectResult.GetColByName("Stat").AsString;
        entity.CountryCode = selectResult.GetColByName("KodStatu").AsString;
        entity.PhonePrefix = selectResult.GetColByName("TelPred").AsString;
        entity.PhoneNumber = selectResult.GetColByName("TelCislo").AsString;
        entity.PhoneClapper = selectResult.GetColByName("TelKlap").AsString;
        entity.MobilePrefix = selectResult.GetColByName("MobilPred").AsString;
        entity.MobileNumber = selectResult.GetColByName("MobilCislo").AsString;
        entity.Email = selectResult.GetColByName("Email").AsString;
        entity.Note = selectResult.GetColByName("Poznamka").AsString;

        return entity;
    }
}
