/*
 * Converts a DepositItem between the MonS3API row types and the model, in both directions. The
 * read-side Map checks its arguments, creates an empty DepositItem and lets MapColumns fill each
 * property from a named column of the select result. The write-side Map builds a
 * MonS3APIDataValueList from the same eleven column names, passing each property through
 * ConvertToApiValue. The class holds no fields, so one instance can serve any number of rows.
 * Adding a field means adding the same column name to both lists.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Invoicing;

/// <inheritdoc />
public class DepositItemMapper : IModelMapper<DepositItem>
{
    /// <inheritdoc />
    public DepositItem Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        // Both arguments are rejected when null before any entity is created, so a failed call
        // leaves nothing half-built.
        if (selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        var entity = new DepositItem();

        return MapColumns(entity, selectResult);
    }

    /// <inheritdoc />
    public MonS3APIDataValueList Map(DepositItem entity)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        var result = new MonS3APIDataValueList();
        // Id is written under ID_VyuctZF next to the invoice link columns CisloVDokl, CisloVPol
        // and VRok, so a round trip keeps the Id and the invoice reference together.
        result.AddValue("ID_VyuctZF", entity.Id.ConvertToApiValue());
        result.AddValue("CisloVDokl", entity.Invoice_FK.ConvertToApiValue());
        result.AddValue("CisloVPol", entity.InvoiceItem_FK.ConvertToApiValue());
        result.AddValue("VRok", entity.InvoiceYear_FK.ConvertToApiValue());
        result.AddValue("TypeVF", entity.InvoiceType.ConvertToApiValue());
        result.AddValue("CisloZF", entity.DepositDocumentId.ConvertToApiValue());
        result.AddValue("TypeZF", entity.DepositDocumentType.ConvertToApiValue());
        result.AddValue("RokZF", entity.DepositDocumentYear.ConvertToApiValue());
        // AmountHc and Amount go to separate columns, CastkaZF and CastkaVZF. Swapping them here
        // would not fail; it would silently exchange the two amounts on write.
        result.AddValue("CastkaZF", entity.AmountHc.ConvertToApiValue());
        result.AddValue("CastkaVZF", entity.Amount.ConvertToApiValue());
        result.AddValue("ZalFinal", entity.IsFinalDeposit.ConvertToApiValue());

        return result;
    }

    private DepositItem MapColumns(DepositItem entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Each property is read with the accessor that matches its type: AsInt for ids and years,
        // AsString for the two type codes, AsDecimal for the amounts and AsBool for
        // IsFinalDeposit.
        entity.Id = selectResult.GetColByName("ID_VyuctZF").AsInt;
        entity.Invoice_FK = selectResult.GetColByName("CisloVDokl").AsInt;
        entity.InvoiceItem_FK = selectResult.GetColByName("CisloVPol").AsInt;
        entity.InvoiceYear_FK = selectResult.GetColByName("VRok").AsInt;
        entity.InvoiceType = selectResult.GetColByName("TypeVF").AsString;
        entity.DepositDocumentId = selectResult.GetColByName("CisloZF").AsInt;
        entity.DepositDocumentType = selectResult.GetColByName("TypeZF").AsString;
        entity.DepositDocumentYear = selectResult.GetColByName("RokZF").AsInt;
        entity.AmountHc = selectResult.GetColByName("CastkaZF").AsDecimal;
        entity.Amount = selectResult.GetColByName("CastkaVZF").AsDecimal;
        entity.IsFinalDeposit = selectResult.GetColByName("ZalFinal").AsBool;

        return entity;
    }
}
