/*
 * Converts in both directions between a MonS3API data row and an AccountingItemTr model.
 * Map(selectResult, columnNames) checks its arguments, creates an empty model and lets MapColumns
 * fill each property from a named column. Map(entity) writes every property into a
 * MonS3APIDataValueList through ConvertToApiValue. Both directions share fifteen column names, so
 * they must be kept in step whenever a property is added or renamed.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Accounting.BankStatement;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Accounting.BankStatement;

/// <summary>
/// Handles mapping to and from the <see cref="MonS3API"/> assembly types.
/// </summary>
public class AccountingItemTrMapper : IModelMapper<AccountingItemTr>
{
    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public AccountingItemTr Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        // A null row fails here with the argument named, instead of deeper inside MapColumns.
        if (selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }
        if (columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        // Each call starts from a new model, so no state carries over between rows.
        AccountingItemTr entity = new AccountingItemTr();

        // Map all columns/properties.
        return MapColumns(entity, selectResult);
    }

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public MonS3APIDataValueList Map(AccountingItemTr entity)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Map all columns/properties.
        var dataValueList = new MonS3APIDataValueList();
        // Keys must be spelled exactly as MapColumns reads them; "Cislo" carries Id.
        dataValueList.AddValue("Cislo", entity.Id.ConvertToApiValue());
        dataValueList.AddValue("Popis", entity.Description.ConvertToApiValue());
        dataValueList.AddValue("Castka", entity.Amount.ConvertToApiValue());
        // VariableSymbol and IdentificationNumber use the keys VarSym and ICO, the same names the
        // read side looks up.
        dataValueList.AddValue("VarSym", entity.VariableSymbol.ConvertToApiValue());
        dataValueList.AddValue("ICO", entity.IdentificationNumber.ConvertToApiValue());
        dataValueList.AddValue("Pozn", entity.Note.ConvertToApiValue());
        // PriceType comes back through AsBool, so it must stay boolean-compatible.
        dataValueList.AddValue("TypCena", entity.PriceType.ConvertToApiValue());
        dataValueList.AddValue("SazbaDPH", entity.VatRate.ConvertToApiValue());
        dataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
        // CisDokladu and AdCislo are integer keys on the read side; Stred, Zakazka, Cinnost and
        // Pohyb are strings.
        dataValueList.AddValue("CisDokladu", entity.BankStatement_Fk.ConvertToApiValue());
        dataValueList.AddValue("AdCislo", entity.Company_Fk.ConvertToApiValue());
        dataValueList.AddValue("Stred", entity.Centre_Fk.ConvertToApiValue());
        dataValueList.AddValue("Zakazka", entity.JobOrder_Fk.ConvertToApiValue());
        dataValueList.AddValue("Cinnost", entity.Operation_Fk.ConvertToApiValue());
        dataValueList.AddValue("Pohyb", entity.AccountMovement_Fk.ConvertToApiValue());
        return dataValueList;
    }

    /// <summary>
    /// selectResult is not checked here; only Map guarantees it is non-null.
    /// </summary>
    private AccountingItemTr MapColumns(AccountingItemTr entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Accessors follow the property types: AsInt for Id, Year and the two integer keys,
        // AsDecimal for Amount and VatRate, AsBool for PriceType, and AsString otherwise.
        entity.Id = selectResult.GetColByName("Cislo").AsInt;
        entity.Description = selectResult.GetColByName("Popis").AsString;
        entity.Amount = selectResult.GetColByName("Castka").AsDecimal;
        entity.VariableSymbol = selectResult.GetColByName("VarSym").AsString;
        entity.IdentificationNumber = selectResult.GetColByName("ICO").AsString;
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
        // The model passed in is filled and returned, so Map returns the object it created.
        return entity;
    }
}
