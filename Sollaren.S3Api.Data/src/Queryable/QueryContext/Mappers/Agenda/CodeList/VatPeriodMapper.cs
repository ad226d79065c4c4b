/*
 * Converts VAT-period records between MonS3API rows and the VatPeriod model. Map(selectResult,
 * columnNames) validates its arguments and has MapColumns fill a new model. Map(entity) writes the
 * same twenty-six columns, in the same order, into a MonS3APIDataValueList. The period has a start
 * date and numbered rate slots: Povaha and Sazba run from 1 to 6, while Hladina and Popis run only
 * from 3 to 6. It also carries a payer limit, a country code, a currency code and a calculation
 * method.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;


namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;
public class VatPeriodMapper : IModelMapper<VatPeriod>
{
    /// <summary>
    /// A null selectResult or a null columnNames throws ArgumentNullException. Otherwise a new
    /// model is filled and returned.
    /// </summary>
    public VatPeriod Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }
        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }


        var vatPeriod = new VatPeriod();
        return MapColumns(vatPeriod, selectResult);
    }
    
    /// <summary>
    /// A null entity throws ArgumentNullException. Each property is converted with
    /// ConvertToApiValue and added under its numbered column.
    /// </summary>
    public MonS3APIDataValueList Map(VatPeriod entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        var vatPeriod = new MonS3APIDataValueList();

        vatPeriod.AddValue("CisloObd", entity.Id.ConvertToApiValue());
        vatPeriod.AddValue("DatumOd", entity.DateFrom.ConvertToApiValue());
        // The six Povaha columns hold ints. MapColumns reads them back with AsInt into
        // VatRateCharacter_1 through VatRateCharacter_6.
        vatPeriod.AddValue("Povaha_1", entity.VatRateCharacter_1.ConvertToApiValue());
        vatPeriod.AddValue("Povaha_2", entity.VatRateCharacter_2.ConvertToApiValue());
        vatPeriod.AddValue("Povaha_3", entity.VatRateCharacter_3.ConvertToApiValue());
        vatPeriod.AddValue("Povaha_4", entity.VatRateCharacter_4.ConvertToApiValue());
        vatPeriod.AddValue("Povaha_5", entity.VatRateCharacter_5.ConvertToApiValue());
        vatPeriod.AddValue("Povaha_6", entity.VatRateCharacter_6.ConvertToApiValue());
        // Slots 1 and 2 have no Hladina or Popis column, so VatLevel and VatDescription exist only
        // for slots 3 to 6. Adding a slot here means adding it in MapColumns as well.
        vatPeriod.AddValue("Hladina_3", entity.VatLevel_3.ConvertToApiValue());
        vatPeriod.AddValue("Hladina_4", entity.VatLevel_4.ConvertToApiValue());
        vatPeriod.AddValue("Hladina_5", entity.VatLevel_5.ConvertToApiValue());
        vatPeriod.AddValue("Hladina_6", entity.VatLevel_6.ConvertToApiValue());
        vatPeriod.AddValue("Popis_3", entity.VatDescription_3.ConvertToApiValue());
        vatPeriod.AddValue("Popis_4", entity.VatDescription_4.ConvertToApiValue());
        vatPeriod.AddValue("Popis_5", entity.VatDescription_5.ConvertToApiValue());
        vatPeriod.AddValue("Popis_6", entity.VatDescription_6.ConvertToApiValue());
        // Rates are decimals and cover all six slots. For example, Sazba_3 pairs with Povaha_3,
        // Hladina_3 and Popis_3.
        vatPeriod.AddValue("Sazba_1", entity.VatRate_1.ConvertToApiValue());
        vatPeriod.AddValue("Sazba_2", entity.VatRate_2.ConvertToApiValue());
        vatPeriod.AddValue("Sazba_3", entity.VatRate_3.ConvertToApiValue());
        vatPeriod.AddValue("Sazba_4", entity.VatRate_4.ConvertToApiValue());
        vatPeriod.AddValue("Sazba_5", entity.VatRate_5.ConvertToApiValue());
        vatPeriod.AddValue("Sazba_6", entity.VatRate_6.ConvertToApiValue());
        // The payer limit, country code, currency code and calculation method follow the slot
        // columns. Only the calculation method is an int.
        vatPeriod.AddValue("LmtPlatce", entity.VatPayerLimit.ConvertToApiValue());
        vatPeriod.AddValue("Stat", entity.OssCountryCode.ConvertToApiValue());
        vatPeriod.AddValue("Mena", entity.CurrencyCode.ConvertToApiValue());
        vatPeriod.AddValue("ZpVypDPH", entity.VatCalculationMethod.ConvertToApiValue());

        return vatPeriod;
    }

     /// <summary>
     /// Fills the given entity in place and returns the same instance. Numbered properties must
     /// keep the suffix of their column: for example, Sazba_5 feeds VatRate_5.
     /// </summary>
     private VatPeriod MapColumns(VatPeriod entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        entity.Id = selectResult.GetColByName("CisloObd").AsInt;
        // The period start is read with AsDateTime, and Map(entity) writes it back from DateFrom
        // under DatumOd.
        entity.DateFrom = selectResult.GetColByName("DatumOd").AsDateTime;
        entity.VatRateCharacter_1 = selectResult.GetColByName("Povaha_1").AsInt;
        entity.VatRateCharacter_2 = selectResult.GetColByName("Povaha_2").AsInt;
        entity.VatRateCharacter_3 = selectResult.GetColByName("Povaha_3").AsInt;
        entity.VatRateCharacter_4 = selectResult.GetColByName("Povaha_4").AsInt;
        entity.VatRateCharacter_5 = selectResult.GetColByName("Povaha_5").AsInt;
        entity.VatRateCharacter_6 = selectResult.GetColByName("Povaha_6").AsInt;
        entity.VatLevel_3 = selectResult.GetColByName("Hladina_3").AsInt;
        entity.VatLevel_4 = selectResult.GetColByName("Hladina_4").AsInt;
        entity.VatLevel_5 = selectResult.GetColByName("Hladina_5").AsInt;
        entity.VatLevel_6 = selectResult.GetColByName("Hladina_6").AsInt;
        entity.VatDescription_3 = selectResult.GetColByName("Popis_3").AsString;
        entity.VatDescription_4 = selectResult.GetColByName("Popis_4").AsString;
        entity.VatDescription_5 = selectResult.GetColByName("Popis_5").AsString;
        entity.VatDescription_6 = selectResult.GetColByName("Popis_6").AsString;
        entity.VatRate_1 = selectResult.GetColByName("Sazba_1").AsDecimal;
        entity.VatRate_2 = selectResult.GetColByName("Sazba_2").AsDecimal;
        entity.VatRate_3 = selectResult.GetColByName("Sazba_3").AsDecimal;
        entity.VatRate_4 = selectResult.GetColByName("Sazba_4").AsDecimal;
        entity.VatRate_5 = selectResult.GetColByName("Sazba_5").AsDecimal;
        entity.VatRate_6 = selectResult.GetColByName("Sazba_6").AsDecimal;
        entity.VatPayerLimit = selectResult.GetColByName("LmtPlatce").AsDecimal;
        entity.OssCountryCode = selectResult.GetColByName("Stat").AsString;
        entity.CurrencyCode = selectResult.GetColByName("Mena").AsString;
        // ZpVypDPH is read as an int, and it is written back from VatCalculationMethod under the
        // same name.
        entity.VatCalculationMethod = selectResult.GetColByName("ZpVypDPH").AsInt;
        
        return entity;
    }
}
