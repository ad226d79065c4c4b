/*
 * Converts in both directions between a MonS3API data row and a NormalItem model. Reading goes
 * through Map(selectResult, columnNames). It checks its arguments, creates an empty model and has
 * MapColumns fill each property from a column fetched by name. Writing goes through Map(entity),
 * which puts every property into a MonS3APIDataValueList after ConvertToApiValue. Both directions
 * use the same nineteen column names, and a name changed on one side without the other breaks the
 * round trip.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Accounting.CashDocument;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Accounting.CashDocument;

/// <summary>
/// Handles mapping to and from the <see cref="MonS3API"/> assembly types.
/// </summary>
public class NormalItemMapper : IModelMapper<NormalItem>
{
    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public NormalItem Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        // A null row is rejected before any column access, so the exception names the argument.
        if (selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }
        if (columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        // A new model for each row means no values leak from one call to the next.
        NormalItem entity = new NormalItem();

        // Map all columns/properties.
        return MapColumns(entity, selectResult);
    }

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public MonS3APIDataValueList Map(NormalItem entity)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Map all columns/properties.
        var dataValueList = new MonS3APIDataValueList();
        // Keys must match MapColumns exactly as written, including the uppercase "CISLO" that
        // carries CashVoucher_Fk; "CisloPoloz" carries Id.
        dataValueList.AddValue("CisloPoloz", entity.Id.ConvertToApiValue());
        dataValueList.AddValue("CISLO", entity.CashVoucher_Fk.ConvertToApiValue());
        dataValueList.AddValue("Poradi", entity.Sequence.ConvertToApiValue());
        dataValueList.AddValue("Popis", entity.Description.ConvertToApiValue());
        // Cena holds UnitPriceHc and Valuty holds UnitPrice. Swapping these two keys would
        // exchange the two prices without any error.
        dataValueList.AddValue("Cena", entity.UnitPriceHc.ConvertToApiValue());
        dataValueList.AddValue("Valuty", entity.UnitPrice.ConvertToApiValue());
        // PriceType is read back with AsInt here, so it must stay an integer-compatible value.
        dataValueList.AddValue("CenaTyp", entity.PriceType.ConvertToApiValue());
        dataValueList.AddValue("SazbaDPH", entity.VatRate.ConvertToApiValue());
        dataValueList.AddValue("TextMJ", entity.AmountUnit.ConvertToApiValue());
        dataValueList.AddValue("PocetMJ", entity.Amount.ConvertToApiValue());
        dataValueList.AddValue("PrKont", entity.AccountAssignment_Fk.ConvertToApiValue());
        dataValueList.AddValue("Cleneni", entity.VatClassification_Fk.ConvertToApiValue());
        dataValueList.AddValue("Stred", entity.Centre_Fk.ConvertToApiValue());
        dataValueList.AddValue("Zakazka", entity.JobOrder_Fk.ConvertToApiValue());
        dataValueList.AddValue("Cinnost", entity.Operation_Fk.ConvertToApiValue());
        dataValueList.AddValue("Poznamka", entity.Note.ConvertToApiValue());
        // ReverseChargeCode is a string, while ReverseChargeRange is read back as a decimal.
        dataValueList.AddValue("PredmPln", entity.ReverseChargeCode.ConvertToApiValue());
        dataValueList.AddValue("RozsahRPDP", entity.ReverseChargeRange.ConvertToApiValue());
        dataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
        return dataValueList;
    }

    /// <summary>
    /// Only entity is checked here; selectResult is assumed non-null, which Map ensures.
    /// </summary>
    private NormalItem MapColumns(NormalItem entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // AsInt is used for Id, CashVoucher_Fk, Sequence, PriceType and Year. AsDecimal is used
        // for UnitPriceHc, UnitPrice, VatRate, Amount and ReverseChargeRange. AsString is used for
        // the remaining text and key columns.
        entity.Id = selectResult.GetColByName("CisloPoloz").AsInt;
        entity.CashVoucher_Fk = selectResult.GetColByName("CISLO").AsInt;
        entity.Sequence = selectResult.GetColByName("Poradi").AsInt;
        entity.Description = selectResult.GetColByName("Popis").AsString;
        entity.UnitPriceHc = selectResult.GetColByName("Cena").AsDecimal;
        entity.UnitPrice = selectResult.GetColByName("Valuty").AsDecimal;
        entity.PriceType = selectResult.GetColByName("CenaTyp").AsInt;
        entity.VatRate = selectResult.GetColByName("SazbaDPH").AsDecimal;
        entity.AmountUnit = selectResult.GetColByName("TextMJ").AsString;
        entity.Amount = selectResult.GetColByName("PocetMJ").AsDecimal;
        entity.AccountAssignment_Fk = selectResult.GetColByName("PrKont").AsString;
        entity.VatClassification_Fk = selectResult.GetColByName("Cleneni").AsString;
        entity.Centre_Fk = selectResult.GetColByName("Stred").AsString;
        entity.JobOrder_Fk = selectResult.GetColByName("Zakazka").AsString;
        entity.Operation_Fk = selectResult.GetColByName("Cinnost").AsString;
        entity.Note = selectResult.GetColByName("Poznamka").AsString;
        entity.ReverseChargeCode = selectResult.GetColByName("PredmPln").AsString;
        entity.ReverseChargeRange = selectResult.GetColByName("RozsahRPDP").AsDecimal;
        entity.Year = selectResult.GetColByName("Year").AsInt;
        // The filled model is the same instance Map created and passed in.
        return entity;
    }
}
