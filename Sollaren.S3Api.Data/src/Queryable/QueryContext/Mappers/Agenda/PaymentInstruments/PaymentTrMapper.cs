/*
 * Converts PaymentTr records between MonS3API rows and the model. Each record has an integer link
 * in FL_Uhrady, four string keys, a base amount, six VAT amounts and seven rate-difference
 * amounts. Map(row, names) makes a fresh entity that MapColumns fills from 20 fixed column names,
 * while Map(entity) emits the same 20 names with ConvertToApiValue values. Both methods must keep
 * identical name-to-property pairs for data to pass through a read and a write consistently.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.PaymentInstruments;

public class PaymentTrMapper : IModelMapper<Models.Agenda.PaymentInstruments.PaymentTr>
{
    /// <summary>
    /// Requires both arguments to be non-null and returns a new PaymentTr for each row.
    /// </summary>
    public Models.Agenda.PaymentInstruments.PaymentTr Map(MonS3APIDataSelectResult selectResult,
        IEnumerable<string> columnNames)
    {
        if (selectResult == null) throw new ArgumentNullException(nameof(selectResult));
        if (columnNames == null) throw new ArgumentNullException(nameof(columnNames));
        var entity = new Models.Agenda.PaymentInstruments.PaymentTr();
        return MapColumns(entity, selectResult);
    }

    public MonS3APIDataValueList Map(Models.Agenda.PaymentInstruments.PaymentTr entity)
    {
        if (entity == null) throw new ArgumentNullException(nameof(entity));
        var properties = new MonS3APIDataValueList();
        properties.AddValue("ID_PDUhrady", entity.Id.ConvertToApiValue());
        // FL_Uhrady holds Payment_FK, an integer read back with AsInt; the four keys that follow
        // are strings.
        properties.AddValue("FL_Uhrady", entity.Payment_FK.ConvertToApiValue());
        properties.AddValue("Kontace", entity.AccountAssignmentTr_FK.ConvertToApiValue());
        properties.AddValue("Stredisko", entity.Centre_FK.ConvertToApiValue());
        properties.AddValue("Zakazka", entity.JobOrder_FK.ConvertToApiValue());
        properties.AddValue("Cinnost", entity.Operation_FK.ConvertToApiValue());
        properties.AddValue("Zaklad", entity.BaseAmount.ConvertToApiValue());
        // DPHZS goes with VatBasic and DPHSS with VatReduced, while among the rate-difference
        // columns WLDPH1 goes with the reduced and WLDPH2 with the basic amount. The order is
        // crossed between the two groups, so copy each pairing from here rather than matching by
        // position.
        properties.AddValue("DPHZS", entity.VatBasic.ConvertToApiValue());
        properties.AddValue("DPHSS", entity.VatReduced.ConvertToApiValue());
        properties.AddValue("DPHExt3", entity.Vat_3.ConvertToApiValue());
        properties.AddValue("DPHExt4", entity.Vat_4.ConvertToApiValue());
        properties.AddValue("DPHExt5", entity.Vat_5.ConvertToApiValue());
        properties.AddValue("DPHExt6", entity.Vat_6.ConvertToApiValue());
        properties.AddValue("WLZaklady", entity.RateDifferenceBaseAmount.ConvertToApiValue());
        properties.AddValue("WLDPH1", entity.RateDifferenceVatReduced.ConvertToApiValue());
        properties.AddValue("WLDPH2", entity.RateDifferenceVatBasic.ConvertToApiValue());
        properties.AddValue("WLDPH3", entity.RateDifferenceVat_3.ConvertToApiValue());
        properties.AddValue("WLDPH4", entity.RateDifferenceVat_4.ConvertToApiValue());
        properties.AddValue("WLDPH5", entity.RateDifferenceVat_5.ConvertToApiValue());
        properties.AddValue("WLDPH6", entity.RateDifferenceVat_6.ConvertToApiValue());
        return properties;
    }

    /// <summary>
    /// Fills the given entity in place from the row, overwriting all 20 properties, and returns the
    /// same instance.
    /// </summary>
    private Models.Agenda.PaymentInstruments.PaymentTr MapColumns(Models.Agenda.PaymentInstruments.PaymentTr entity,
        MonS3APIDataSelectResult selectResult)
    {
        if (entity == null) throw new ArgumentNullException(nameof(entity));
        entity.Id = selectResult.GetColByName("ID_PDUhrady").AsInt;
        entity.Payment_FK = selectResult.GetColByName("FL_Uhrady").AsInt;
        entity.AccountAssignmentTr_FK = selectResult.GetColByName("Kontace").AsString;
        entity.Centre_FK = selectResult.GetColByName("Stredisko").AsString;
        entity.JobOrder_FK = selectResult.GetColByName("Zakazka").AsString;
        entity.Operation_FK = selectResult.GetColByName("Cinnost").AsString;
        entity.BaseAmount = selectResult.GetColByName("Zaklad").AsDecimal;
        entity.VatBasic = selectResult.GetColByName("DPHZS").AsDecimal;
        entity.VatReduced = selectResult.GetColByName("DPHSS").AsDecimal;
        entity.Vat_3 = selectResult.GetColByName("DPHExt3").AsDecimal;
        entity.Vat_4 = selectResult.GetColByName("DPHExt4").AsDecimal;
        entity.Vat_5 = selectResult.GetColByName("DPHExt5").AsDecimal;
        entity.Vat_6 = selectResult.GetColByName("DPHExt6").AsDecimal;
        // The rate-difference columns are read with the same crossed pairing used when writing:
        // WLDPH1 into RateDifferenceVatReduced and WLDPH2 into RateDifferenceVatBasic.
        entity.RateDifferenceBaseAmount = selectResult.GetColByName("WLZaklady").AsDecimal;
        entity.RateDifferenceVatReduced = selectResult.GetColByName("WLDPH1").AsDecimal;
        entity.RateDifferenceVatBasic = selectResult.GetColByName("WLDPH2").AsDecimal;
        entity.RateDifferenceVat_3 = selectResult.GetColByName("WLDPH3").AsDecimal;
        entity.RateDifferenceVat_4 = selectResult.GetColByName("WLDPH4").AsDecimal;
        entity.RateDifferenceVat_5 = selectResult.GetColByName("WLDPH5").AsDecimal;
        entity.RateDifferenceVat_6 = selectResult.GetColByName("WLDPH6").AsDecimal;
        return entity;
    }
}
