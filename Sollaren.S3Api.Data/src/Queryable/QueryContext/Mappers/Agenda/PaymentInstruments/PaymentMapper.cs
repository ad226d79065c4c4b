/*
 * Converts payment records between MonS3API rows and the Payment model, in both directions.
 * Reading goes from Map(row, names) to a fresh Payment that MapColumns fills by pulling each of 23
 * columns by its fixed name with a typed accessor. Writing goes through Map(entity), which adds
 * the same 23 column names with values passed through ConvertToApiValue. The column-name strings
 * are the only link between the two directions, so renaming or retyping a column has to be done in
 * both methods to keep a read followed by a write consistent.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.PaymentInstruments;

public class PaymentMapper : IModelMapper<Models.Agenda.PaymentInstruments.Payment>
{
    /// <summary>
    /// Requires both arguments to be non-null and builds a new Payment for each row; the entity's
    /// values are taken from selectResult under the fixed names used in MapColumns.
    /// </summary>
    public Models.Agenda.PaymentInstruments.Payment Map(MonS3APIDataSelectResult selectResult,
        IEnumerable<string> columnNames)
    {
        if (selectResult == null) throw new ArgumentNullException(nameof(selectResult));
        if (columnNames == null) throw new ArgumentNullException(nameof(columnNames));
        var entity = new Models.Agenda.PaymentInstruments.Payment();
        return MapColumns(entity, selectResult);
    }

    /// <summary>
    /// Rejects a null entity before any list is created, then adds one entry per column in the same
    /// order MapColumns reads them.
    /// </summary>
    public MonS3APIDataValueList Map(Models.Agenda.PaymentInstruments.Payment entity)
    {
        if (entity == null) throw new ArgumentNullException(nameof(entity));
        var properties = new MonS3APIDataValueList();
        properties.AddValue("ID_Uhrady", entity.Id.ConvertToApiValue());
        properties.AddValue("CisloHDokl", entity.PaidDocumentId.ConvertToApiValue());
        properties.AddValue("TypeHDokl", entity.PaidDocumentType.ConvertToApiValue());
        properties.AddValue("HRok", entity.PaidDocumentYear.ConvertToApiValue());
        properties.AddValue("CisloUDokl", entity.PaymentDocumentId.ConvertToApiValue());
        properties.AddValue("TypeUDokl", entity.PaymentDocumentType.ConvertToApiValue());
        properties.AddValue("URok", entity.PaymentDocumentYear.ConvertToApiValue());
        properties.AddValue("Prijem", entity.IsReceipt.ConvertToApiValue());
        // TypUhrady carries Revaluation here and is read back into Revaluation in MapColumns; the
        // pairing is by column name, so both sides must stay matched.
        properties.AddValue("TypUhrady", entity.Revaluation.ConvertToApiValue());
        properties.AddValue("MenaVystav", entity.PaidDocumentCurrency_FK.ConvertToApiValue());
        // Castka is paired with PaymentDocumentAmountHc and CastkaVMU with PaymentDocumentAmount;
        // swapping them here without also swapping them in MapColumns would cross the two amounts
        // on a round trip.
        properties.AddValue("Castka", entity.PaymentDocumentAmountHc.ConvertToApiValue());
        properties.AddValue("CastkaVMU", entity.PaymentDocumentAmount.ConvertToApiValue());
        properties.AddValue("MenaUhrady", entity.PaymentDocumentCurrency_FK.ConvertToApiValue());
        properties.AddValue("KursDV", entity.PaidDocumentExchangeRate.ConvertToApiValue());
        properties.AddValue("PocetDV", entity.PaidDocumentExchangeRateAmount.ConvertToApiValue());
        properties.AddValue("KursDU", entity.PaymentDocumentExchangeRate.ConvertToApiValue());
        properties.AddValue("PocetDU", entity.PaymentDocumentExchangeRateAmount.ConvertToApiValue());
        // Valuty holds PaidDocumentAmount, the same pairing MapColumns uses when reading.
        properties.AddValue("Valuty", entity.PaidDocumentAmount.ConvertToApiValue());
        properties.AddValue("KurzRozd", entity.RateDifferenceType.ConvertToApiValue());
        properties.AddValue("KurzRozd_FL_IntDokl", entity.RateDifferenceInternalDocumentId.ConvertToApiValue());
        properties.AddValue("Uhrada", entity.PaymentMethod.ConvertToApiValue());
        properties.AddValue("Platidlo", entity.NonMonetaryPayment_FK.ConvertToApiValue());
        properties.AddValue("Poznamka", entity.Note.ConvertToApiValue());
        return properties;
    }

    /// <summary>
    /// Fills the given entity in place, overwriting all 23 properties from the row, and returns
    /// that same instance.
    /// </summary>
    private Models.Agenda.PaymentInstruments.Payment MapColumns(Models.Agenda.PaymentInstruments.Payment entity,
        MonS3APIDataSelectResult selectResult)
    {
        if (entity == null) throw new ArgumentNullException(nameof(entity));
        entity.Id = selectResult.GetColByName("ID_Uhrady").AsInt;
        entity.PaidDocumentId = selectResult.GetColByName("CisloHDokl").AsInt;
        entity.PaidDocumentType = selectResult.GetColByName("TypeHDokl").AsString;
        entity.PaidDocumentYear = selectResult.GetColByName("HRok").AsInt;
        entity.PaymentDocumentId = selectResult.GetColByName("CisloUDokl").AsInt;
        entity.PaymentDocumentType = selectResult.GetColByName("TypeUDokl").AsString;
        entity.PaymentDocumentYear = selectResult.GetColByName("URok").AsInt;
        // Prijem is read with AsBool into IsReceipt, and the write side sends IsReceipt back under
        // the same column.
        entity.IsReceipt = selectResult.GetColByName("Prijem").AsBool;
        entity.Revaluation = selectResult.GetColByName("TypUhrady").AsString;
        entity.PaidDocumentCurrency_FK = selectResult.GetColByName("MenaVystav").AsString;
        entity.PaymentDocumentAmountHc = selectResult.GetColByName("Castka").AsDecimal;
        entity.PaymentDocumentAmount = selectResult.GetColByName("CastkaVMU").AsDecimal;
        entity.PaymentDocumentCurrency_FK = selectResult.GetColByName("MenaUhrady").AsString;
        entity.PaidDocumentExchangeRate = selectResult.GetColByName("KursDV").AsDecimal;
        entity.PaidDocumentExchangeRateAmount = selectResult.GetColByName("PocetDV").AsInt;
        entity.PaymentDocumentExchangeRate = selectResult.GetColByName("KursDU").AsDecimal;
        entity.PaymentDocumentExchangeRateAmount = selectResult.GetColByName("PocetDU").AsInt;
        entity.PaidDocumentAmount = selectResult.GetColByName("Valuty").AsDecimal;
        entity.RateDifferenceType = selectResult.GetColByName("KurzRozd").AsString;
        entity.RateDifferenceInternalDocumentId = selectResult.GetColByName("KurzRozd_FL_IntDokl").AsInt;
        entity.PaymentMethod = selectResult.GetColByName("Uhrada").AsInt;
        entity.NonMonetaryPayment_FK = selectResult.GetColByName("Platidlo").AsString;
        entity.Note = selectResult.GetColByName("Poznamka").AsString;
        return entity;
    }
}
