/*
 * Maps a MonS3API bank account record to the BankAccount model and back, with the same seven
 * column names in each direction. The Map that takes a select result checks its arguments, then
 * hands a new entity to MapColumns, which reads each column by name. The Map that takes an entity
 * converts each property with ConvertToApiValue and adds it to a new MonS3APIDataValueList.
 */
using MonS3API;

using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.AddressBook;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.AddressBook;

public class BankAccountMapper : IModelMapper<BankAccount>
{
    /// <summary>
    /// A null selectResult or columnNames throws ArgumentNullException; otherwise a new BankAccount
    /// is always returned.
    /// </summary>
    public BankAccount Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        BankAccount entity = new BankAccount();

        return MapColumns(entity, selectResult);
    }

    public MonS3APIDataValueList Map(BankAccount entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        MonS3APIDataValueList columns = new MonS3APIDataValueList();

        // The identifier travels in the Cislo column, not in an ID column as in the other address
        // book mappers.
        columns.AddValue(colName: "Cislo", value: entity.Id.ConvertToApiValue());
        columns.AddValue(colName: "Druh", value: entity.Type.ConvertToApiValue());
        // Company_FK is written from CisPartn as an int, while BankCode_FK and Currency_FK below
        // are string keys, matching the accessors used in MapColumns.
        columns.AddValue(colName: "CisPartn", value: entity.Company_FK.ConvertToApiValue());
        columns.AddValue(colName: "Ucet", value: entity.AccountNumber.ConvertToApiValue());
        columns.AddValue(colName: "KodBanky", value: entity.BankCode_FK.ConvertToApiValue());
        columns.AddValue(colName: "Mena", value: entity.Currency_FK.ConvertToApiValue());
        columns.AddValue(colName: "Ucel", value: entity.Purpose.ConvertToApiValue());

        return columns;
    }

    private BankAccount MapColumns(BankAccount entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Type is read from Druh as a plain int, with no conversion to a named set of values.
        entity.Id = selectResult.GetColByName("Cislo").AsInt;
        entity.Type = selectResult.GetColByName("Druh").AsInt;
        entity.Company_FK = selectResult.GetColByName("CisPartn").AsInt;
        entity.AccountNumber = selectResult.GetColByName("Ucet").AsString;
        entity.BankCode_FK = selectResult.GetColByName("KodBanky").AsString;
        entity.Currency_FK = selectResult.GetColByName("Mena").AsString;
        entity.Purpose = selectResult.GetColByName("Ucel").AsString;

        return entity;
    }
}
