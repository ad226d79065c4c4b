/*
 * Converts non-monetary payment records between MonS3API columns and the NonMonetaryPayment model.
 * The select-result Map checks both arguments, creates an entity and passes it to MapColumns,
 * which reads fourteen named columns. The entity Map writes the same fourteen columns, in the same
 * order, into a new value list. Column names and property names differ, so the pairs listed in
 * each method are the only link between them.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class NonMonetaryPaymentMapper : IModelMapper<NonMonetaryPayment>
{
    public NonMonetaryPayment Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        var entity = new NonMonetaryPayment();

        return MapColumns(entity, selectResult);
    }

    /// <summary>
    /// Throws ArgumentNullException for a null entity before building anything. Otherwise it
    /// returns a list with one value per column.
    /// </summary>
    public MonS3APIDataValueList Map(NonMonetaryPayment entity)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        var dataValueList = new MonS3APIDataValueList();

        dataValueList.AddValue("ID", entity.Id.ConvertToApiValue());
        dataValueList.AddValue("LastChange", entity.LastChange.ConvertToApiValue());
        dataValueList.AddValue("Kod", entity.Code.ConvertToApiValue());
        dataValueList.AddValue("Popis", entity.Description.ConvertToApiValue());
        dataValueList.AddValue("Mnozstvi", entity.Amount.ConvertToApiValue());
        // Issuer_FK is numeric and is read back with AsInt, while the four document-type
        // references below are strings.
        dataValueList.AddValue("Vystavitel", entity.Issuer_FK.ConvertToApiValue());
        dataValueList.AddValue("VarSymb", entity.VariableSymbol.ConvertToApiValue());
        dataValueList.AddValue("TypPlatid", entity.Type.ConvertToApiValue());
        // The four document-type references (payment, deposit, cash-out, inversion) each have
        // their own column and are read back with AsString. Because all four are strings, swapping
        // two of these lines would not cause a type error.
        dataValueList.AddValue("TypDokPlat", entity.DocumentTypePayment_FK.ConvertToApiValue());
        dataValueList.AddValue("TypPolVkl", entity.DocumentTypeDeposit_FK.ConvertToApiValue());
        dataValueList.AddValue("TypPolVyb", entity.DocumentTypeCashout_FK.ConvertToApiValue());
        dataValueList.AddValue("TypDokVrat", entity.DocumentTypeInversion_FK.ConvertToApiValue());
        dataValueList.AddValue("Hotkey", entity.HotKeyNumber.ConvertToApiValue());
        dataValueList.AddValue("QRPlatba", entity.QRPayment.ConvertToApiValue());

        return dataValueList;
    }

    /// <summary>
    /// Reads every column by name into the entity it was given and returns it. QRPlatba is read
    /// with AsBool, and Hotkey and Mnozstvi with AsInt.
    /// </summary>
    private NonMonetaryPayment MapColumns(NonMonetaryPayment entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        entity.Id = selectResult.GetColByName("ID").AsInt;
        entity.LastChange = selectResult.GetColByName("LastChange").AsDateTime;
        entity.Code = selectResult.GetColByName("Kod").AsString;
        entity.Description = selectResult.GetColByName("Popis").AsString;
        entity.Amount = selectResult.GetColByName("Mnozstvi").AsInt;
        entity.Issuer_FK = selectResult.GetColByName("Vystavitel").AsInt;
        entity.VariableSymbol = selectResult.GetColByName("VarSymb").AsString;
        entity.Type = selectResult.GetColByName("TypPlatid").AsString;
        entity.DocumentTypePayment_FK = selectResult.GetColByName("TypDokPlat").AsString;
        entity.DocumentTypeDeposit_FK = selectResult.GetColByName("TypPolVkl").AsString;
        entity.DocumentTypeCashout_FK = selectResult.GetColByName("TypPolVyb").AsString;
        entity.DocumentTypeInversion_FK = selectResult.GetColByName("TypDokVrat").AsString;
        entity.HotKeyNumber = selectResult.GetColByName("Hotkey").AsInt;
        entity.QRPayment = selectResult.GetColByName("QRPlatba").AsBool;

        return entity;
    }
}
