using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.PaymentInstruments;

/// <summary>
/// Maps a payment that settles one document (the H fields) with another (the U fields), including
/// currencies, exchange rates and the rate-difference link.
/// </summary>
public class PaymentMapper : IModelMapper<Models.Agenda.PaymentInstruments.Payment>
{
    /// <summary>
    /// columnNames is checked but not used to choose columns; all fields are always read, so the
    /// selected columns must include every name used in MapColumns.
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
    /// Writes every field, so a model loaded from a row and sent back keeps all values; the pairs
    /// are the same names as in MapColumns and must stay in step with them.
    /// </summary>
    public MonS3APIDataValueList Map(Models.Agenda.PaymentInstruments.Payment entity)
    {
        if (entity == null) throw new ArgumentNullException(nameof(entity));
        var properties = new MonS3APIDataValueList();
        properties.AddValue("ID_Uhrady", (object)entity.Id.ConvertToApiValue());
        properties.AddValue("CisloHDokl", (object)entity.PaidDocumentId.ConvertToApiValue());
        properties.AddValue("TypeHDokl", (object)entity.PaidDocumentType.ConvertToApiValue());
        properties.AddValue("HRok", (object)entity.PaidDocumentYear.ConvertToApiValue());
        properties.AddValue("CisloUDokl", (object)entity.PaymentDocumentId.ConvertToApiValue());
        properties.AddValue("TypeUDokl", (object)entity.PaymentDocumentType.ConvertToApiValue());
        properties.AddValue("URok", (object)entity.PaymentDocumentYear.ConvertToApiValue());
        properties.AddValue("Prijem", (object)entity.IsReceipt.ConvertToApiValue());
        // TypUhrady is carried in the Revaluation property; the column and property names differ,
        // so keep this pairing when renaming either side.
        properties.AddValue("TypUhrady", (object)entity.Revaluation.ConvertToApiValue());
        properties.AddValue("MenaVystav", (object)entity.PaidDocumentCurrency_FK.ConvertToApiValue());
        // Castka holds the amount in home currency and CastkaVMU the same payment in the payment
        // currency; swapping them would change the booked amount.
        properties.AddValue("Castka", (object)entity.PaymentDocumentAmountHc.ConvertToApiValue());
        properties.AddValue("CastkaVMU", (object)entity.PaymentDocumentAmount.ConvertToApiValue());
        properties.AddValue("MenaUhrady", (object)entity.PaymentDocumentCurrency_FK.ConvertToApiValue());
        // Each rate comes with a unit count (PocetDV, PocetDU): a rate of 25.5 for 100 units means
        // 0.255 per unit, so the rate is never meaningful without its count.
        properties.AddValue("KursDV", (object)entity.PaidDocumentExchangeRate.ConvertToApiValue());
        properties.AddValue("PocetDV", (object)entity.PaidDocumentExchangeRateAmount.ConvertToApiValue());
        properties.AddValue("KursDU", (object)entity.PaymentDocumentExchangeRate.ConvertToApiValue());
        properties.AddValue("PocetDU", (object)entity.PaymentDocumentExchangeRateAmount.ConvertToApiValue());
        properties.AddValue("Valuty", (object)entity.PaidDocumentAmount.ConvertToApiValue());
        properties.AddValue("KurzRozd", (object)entity.RateDifferenceType.ConvertToApiValue());
        // Id of the internal document that carries the exchange-rate difference, kept together
        // with KurzRozd, which holds its type.
        properties.AddValue("KurzRozd_FL_IntDokl", (object)entity.RateDifferenceInternalDocumentId.ConvertToApiValue());
        properties.AddValue("Uhrada", (object)entity.PaymentMethod.ConvertToApiValue());
        properties.AddValue("Platidlo", (object)entity.NonMonetaryPayment_FK.ConvertToApiValue());
        properties.AddValue("Poznamka", (object)entity.Note.ConvertToApiValue());
        return properties;
    }

    private Models.Agenda.PaymentInstruments.Payment MapColumns(Models.Agenda.PaymentInstruments.Payment entity,
        MonS3APIDataSelectResult selectResult)
    {
        if (entity == null) throw new ArgumentNullException(nameof(entity));
        // Integer columns are cast to int, so values beyond int range are truncated; string
        // columns are copied as returned.
        entity.Id = (int)selectResult.GetColByName("ID_Uhrady").AsInt;
        entity.PaidDocumentId = (int)selectResult.GetColByName("CisloHDokl").AsInt;
        entity.PaidDocumentType = selectResult.GetColByName("TypeHDokl").AsString;
        entity.PaidDocumentYear = (int)selectResult.GetColByName("HRok").AsInt;
        entity.PaymentDocumentId = (int)selectResult.GetColByName("CisloUDokl").AsInt;
        entity.PaymentDocumentType = selectResult.GetColByName("TypeUDokl").AsString;
        entity.PaymentDocumentYear = (int)selectResult.GetColByName("URok").AsInt;
        entity.IsReceipt = selectResult.GetColByName("Prijem").AsBool;
        entity.Revaluation = selectResult.GetColByName("TypUhrady").AsString;
        entity.PaidDocumentCurrency_FK = selectResult.GetColByName("MenaVystav").AsString;
        entity.PaymentDocumentAmountHc = selectResult.GetColByName("Castka").AsDecimal;
        entity.PaymentDocumentAmount = selectResult.GetColByName("CastkaVMU").AsDecimal;
        entity.PaymentDocumentCurrency_FK = selectResult.GetColByName("MenaUhrady").AsString;
        entity.PaidDocumentExchangeRate = selectResult.GetColByName("KursDV").AsDecimal;
        entity.PaidDocumentExchangeRateAmount = (int)selectResult.GetColByName("PocetDV").AsInt;
        entity.PaymentDocumentExchangeRate = selectResult.GetColByName("KursDU").AsDecimal;
        entity.PaymentDocumentExchangeRateAmount = (int)selectResult.GetColByName("PocetDU").AsInt;
        entity.PaidDocumentAmount = selectResult.GetColByName("Valuty").AsDecimal;
        entity.RateDifferenceType = selectResult.GetColByName("KurzRozd").AsString;
        entity.RateDifferenceInternalDocumentId = (int)selectResult.GetColByName("KurzRozd_FL_IntDokl").AsInt;
        entity.PaymentMethod = (int)selectResult.GetColByName("Uhrada").AsInt;
        entity.NonMonetaryPayment_FK = selectResult.GetColByName("Platidlo").AsString;
        entity.Note = selectResult.GetColByName("Poznamka").AsString;
        return entity;
    }
}
