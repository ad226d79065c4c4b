/*
 * Converts in both directions between a MonS3API data row and an AccountingItemAcc model. Reading
 * goes through Map(selectResult, columnNames). It checks its arguments, creates an empty model and
 * passes it to MapColumns, which fills each property from a column looked up by name. Writing goes
 * through Map(entity), which builds a MonS3APIDataValueList with one entry per property, each
 * value first passed through ConvertToApiValue. Both directions use the same seventeen column
 * names, so a column added or renamed on one side must be changed on the other too.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Accounting.BankStatement;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Accounting.BankStatement;

/// <summary>
/// Handles mapping to and from the <see cref="MonS3API"/> assembly types.
/// </summary>
public class AccountingItemAccMapper : IModelMapper<AccountingItemAcc>
{
    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public AccountingItemAcc Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        // A null row is rejected here, before any column is touched, so the exception names the
        // argument instead of appearing as a null dereference inside MapColumns.
        if (selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }
        if (columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        // Each call creates a new model, so nothing is shared between rows.
        AccountingItemAcc entity = new AccountingItemAcc();

        // Map all columns/properties.
        return MapColumns(entity, selectResult);
    }

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public MonS3APIDataValueList Map(AccountingItemAcc entity)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Map all columns/properties.
        var dataValueList = new MonS3APIDataValueList();
        // Keys must match the names MapColumns reads, exactly as written; "Cislo" carries Id, so
        // the identifier is written along with the data fields.
        dataValueList.AddValue("Cislo", entity.Id.ConvertToApiValue());
        dataValueList.AddValue("Popis", entity.Description.ConvertToApiValue());
        dataValueList.AddValue("Castka", entity.Amount.ConvertToApiValue());
        dataValueList.AddValue("ParSym", entity.PairingSymbol.ConvertToApiValue());
        dataValueList.AddValue("ParICO", entity.IdentificationNumber.ConvertToApiValue());
        dataValueList.AddValue("Pozn", entity.Note.ConvertToApiValue());
        // PriceType goes out through ConvertToApiValue and is read back with AsBool, so it must
        // stay a boolean-compatible value on both sides.
        dataValueList.AddValue("TypCena", entity.PriceType.ConvertToApiValue());
        dataValueList.AddValue("SazbaDPH", entity.VatRate.ConvertToApiValue());
        dataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
        // Of the _Fk properties, CisDokladu and AdCislo are read back as integers and the rest as
        // strings.
        dataValueList.AddValue("CisDokladu", entity.BankStatement_Fk.ConvertToApiValue());
        dataValueList.AddValue("AdCislo", entity.Company_Fk.ConvertToApiValue());
        dataValueList.AddValue("Stred", entity.Centre_Fk.ConvertToApiValue());
        dataValueList.AddValue("Zakazka", entity.JobOrder_Fk.ConvertToApiValue());
        dataValueList.AddValue("Cinnost", entity.Operation_Fk.ConvertToApiValue());
        dataValueList.AddValue("Pohyb", entity.AccountMovement_Fk.ConvertToApiValue());
        dataValueList.AddValue("UcMD", entity.AccountDebits_Fk.ConvertToApiValue());
        dataValueList.AddValue("UcD", entity.AccountCredits_Fk.ConvertToApiValue());
        return dataValueList;
    }

    /// <summary>
    /// Only entity is checked here; selectResult is assumed non-null, so any caller other than Map
    /// must validate it first.
    /// </summary>
    private AccountingItemAcc MapColumns(AccountingItemAcc entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Each column is read with the accessor that fits the property: AsInt for Id, Year,
        // BankStatement_Fk and Company_Fk, AsDecimal for Amount and VatRate, AsBool for PriceType,
        // and AsString for the rest.
        entity.Id = selectResult.GetColByName("Cislo").AsInt;
        entity.Description = selectResult.GetColByName("Popis").AsString;
        entity.Amount = selectResult.GetColByName("Castka").AsDecimal;
        entity.PairingSymbol = selectResult.GetColByName("ParSym").AsString;
        entity.IdentificationNumber = selectResult.GetColByName("ParICO").AsString;
        entity.Note = selectResult.GetColByName("Pozn").AsString;
        entity.PriceType = selectResult.GetColByName("TypCena").AsBool;
        entity.VatRate = selectResult.GetColByName("SazbaDPH").AsDecimal;
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.BankStatement_Fk = selectResult.GetColByName("CisDokladu").AsInt;
        entity.Company_Fk = selectResult.GetColByName("AdCislo").AsInt;
        entity.Centre_Fk = selectResult.GetColByName("Stred").AsString;
        entity.JobOrder_Fk = selectResult.GetColByName("Zakazka").AsString;
        entity.Operation_Fk = selectResult.GetColByName("Cinnost").AsString;
        entity.AccountMovement_Fk = selectResult.GetColByName("Pohyb").AsString;
        entity.AccountDebits_Fk = selectResult.GetColByName("UcMD").AsString;
        entity.AccountCredits_Fk = selectResult.GetColByName("UcD").AsString;
        // The instance passed in is filled and returned, so Map returns the object it created.
        return entity;
    }
}
