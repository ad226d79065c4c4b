/*
 * Maps PaymentMean records between MonS3API rows and the model. Map(row, names) creates a
 * PaymentMean, and MapColumns reads six columns into it by fixed name. Map(entity) writes the same
 * six names with values converted by ConvertToApiValue. Column names are the only link between the
 * two directions, so each one must appear identically in both methods.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.PaymentInstruments;

public class PaymentMeanMapper : IModelMapper<Models.Agenda.PaymentInstruments.PaymentMean>
{
    public Models.Agenda.PaymentInstruments.PaymentMean Map(MonS3APIDataSelectResult selectResult,
        IEnumerable<string> columnNames)
    {
        if (selectResult == null) throw new ArgumentNullException(nameof(selectResult));
        if (columnNames == null) throw new ArgumentNullException(nameof(columnNames));
        var entity = new Models.Agenda.PaymentInstruments.PaymentMean();
        return MapColumns(entity, selectResult);
    }

    /// <summary>
    /// Rejects a null entity, then adds the six columns in the order MapColumns reads them.
    /// </summary>
    public MonS3APIDataValueList Map(Models.Agenda.PaymentInstruments.PaymentMean entity)
    {
        if (entity == null) throw new ArgumentNullException(nameof(entity));
        var properties = new MonS3APIDataValueList();
        properties.AddValue("CDokladu", entity.DocumentId.ConvertToApiValue());
        properties.AddValue("Year", entity.Year.ConvertToApiValue());
        properties.AddValue("TypDokladu", entity.DocumentType.ConvertToApiValue());
        properties.AddValue("KodMj", entity.NonMonetaryPayment_FK.ConvertToApiValue());
        // Castka carries Price and MnozstviMJ carries Amount, the same pairing used in MapColumns.
        properties.AddValue("Castka", entity.Price.ConvertToApiValue());
        properties.AddValue("MnozstviMJ", entity.Amount.ConvertToApiValue());
        return properties;
    }

    /// <summary>
    /// Overwrites all six properties of the passed entity from the row and returns that same
    /// object.
    /// </summary>
    private Models.Agenda.PaymentInstruments.PaymentMean MapColumns(Models.Agenda.PaymentInstruments.PaymentMean entity,
        MonS3APIDataSelectResult selectResult)
    {
        if (entity == null) throw new ArgumentNullException(nameof(entity));
        entity.DocumentId = selectResult.GetColByName("CDokladu").AsInt;
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.DocumentType = selectResult.GetColByName("TypDokladu").AsString;
        entity.NonMonetaryPayment_FK = selectResult.GetColByName("KodMj").AsString;
        entity.Price = selectResult.GetColByName("Castka").AsDecimal;
        entity.Amount = selectResult.GetColByName("MnozstviMJ").AsDecimal;
        return entity;
    }
}
