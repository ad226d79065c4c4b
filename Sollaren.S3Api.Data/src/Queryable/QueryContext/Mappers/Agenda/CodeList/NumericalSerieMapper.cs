/*
 * Converts numerical series records between MonS3API columns and the NumericalSerie model. The
 * select-result Map checks its arguments, creates a NumericalSerie and hands it to MapColumns. The
 * entity Map writes the same columns into a new value list. Apart from Rada, Year, Cislo, Nuly,
 * PocetMist, Nazev, Stred and Pozn, every column is a boolean flag read with AsBool, and each
 * flag's property name names a kind of document. Unlike the other mappers here, no LastChange
 * column is written or read, and no integer key is mapped; Rada comes first instead.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.CodeList;

public class NumericalSerieMapper : IModelMapper<NumericalSerie>
{
    /// <summary>
    /// Rejects a null selectResult or columnNames with ArgumentNullException, then returns a new
    /// entity filled by MapColumns.
    /// </summary>
    public NumericalSerie Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        var entity = new NumericalSerie();

        return MapColumns(entity, selectResult);
    }

    /// <summary>
    /// Writes thirty-five columns for one series. A null entity throws before the list exists.
    /// </summary>
    public MonS3APIDataValueList Map(NumericalSerie entity)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        var dataValueList = new MonS3APIDataValueList();

        // Prefix is stored as a string under Rada, while Year and Number (from Cislo) are ints.
        dataValueList.AddValue("Rada", entity.Prefix.ConvertToApiValue());
        dataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
        dataValueList.AddValue("Cislo", entity.Number.ConvertToApiValue());
        // Nuly feeds IsNonSignificantZeros as a bool, and PocetMist feeds NumberOfPlaces as an
        // int. Both are read back with the matching accessors.
        dataValueList.AddValue("Nuly", entity.IsNonSignificantZeros.ConvertToApiValue());
        dataValueList.AddValue("PocetMist", entity.NumberOfPlaces.ConvertToApiValue());
        dataValueList.AddValue("Nazev", entity.Name.ConvertToApiValue());
        // From here, most columns are short flag names, each paired with one Is property. The
        // pairing is by name only, and all of these are bool, so swapping two lines would silently
        // exchange two flags with no type error.
        dataValueList.AddValue("VF", entity.IsInvoicesIssued.ConvertToApiValue());
        dataValueList.AddValue("PF", entity.IsInvoicesReceived.ConvertToApiValue());
        dataValueList.AddValue("PP", entity.IsCashVouchersReceived.ConvertToApiValue());
        dataValueList.AddValue("VP", entity.IsCashVouchersIssued.ConvertToApiValue());
        dataValueList.AddValue("PU", entity.IsBankStatementsReceived.ConvertToApiValue());
        dataValueList.AddValue("VU", entity.IsBankStatementsIssued.ConvertToApiValue());
        dataValueList.AddValue("ZA", entity.IsLiabilities.ConvertToApiValue());
        dataValueList.AddValue("PO", entity.IsReceivables.ConvertToApiValue());
        // The column named ID is a flag here (IsInternalDocuments, read with AsBool), not an
        // integer key as in OperationMapper or NonMonetaryPaymentMapper.
        dataValueList.AddValue("ID", entity.IsInternalDocuments.ConvertToApiValue());
        dataValueList.AddValue("SJ", entity.IsSaleSlips.ConvertToApiValue());
        dataValueList.AddValue("SV", entity.IsIssueSlips.ConvertToApiValue());
        dataValueList.AddValue("DL", entity.IsIssuedDeliveryNotes.ConvertToApiValue());
        dataValueList.AddValue("SM", entity.IsReceivedSlips.ConvertToApiValue());
        dataValueList.AddValue("PD", entity.IsReceivedDeliveryNotes.ConvertToApiValue());
        dataValueList.AddValue("SD", entity.IsTransferNotes.ConvertToApiValue());
        dataValueList.AddValue("SA", entity.IsProductionNotes.ConvertToApiValue());
        dataValueList.AddValue("PZ", entity.IsReceivedOrders.ConvertToApiValue());
        dataValueList.AddValue("VO", entity.IsIssuedOrders.ConvertToApiValue());
        dataValueList.AddValue("Na", entity.IsIssuedOffers.ConvertToApiValue());
        dataValueList.AddValue("NP", entity.IsReceivedOffers.ConvertToApiValue());
        dataValueList.AddValue("PtV", entity.IsIssuedInquiries.ConvertToApiValue());
        dataValueList.AddValue("PtP", entity.IsReceivedInquiries.ConvertToApiValue());
        dataValueList.AddValue("Inv", entity.IsStocktakingDocuments.ConvertToApiValue());
        dataValueList.AddValue("Zak", entity.IsJobOrders.ConvertToApiValue());
        dataValueList.AddValue("KJCP", entity.IsTravelingOrders.ConvertToApiValue());
        // Centre_FK is a string reference placed between the flag block and the note. Srv and Opr
        // after it are flags again.
        dataValueList.AddValue("Stred", entity.Centre_FK.ConvertToApiValue());
        dataValueList.AddValue("Pozn", entity.Note.ConvertToApiValue());
        dataValueList.AddValue("Srv", entity.IsServices.ConvertToApiValue());
        dataValueList.AddValue("Opr", entity.IsRepairs.ConvertToApiValue());

        return dataValueList;
    }

    /// <summary>
    /// Reads all thirty-five columns into the given entity, in the same order Map writes them, and
    /// returns it.
    /// </summary>
    private NumericalSerie MapColumns(NumericalSerie entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // After the first six reads, every column uses AsBool except Stred and Pozn, which use
        // AsString.
        entity.Prefix = selectResult.GetColByName("Rada").AsString;
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.Number = selectResult.GetColByName("Cislo").AsInt;
        entity.IsNonSignificantZeros = selectResult.GetColByName("Nuly").AsBool;
        entity.NumberOfPlaces = selectResult.GetColByName("PocetMist").AsInt;
        entity.Name = selectResult.GetColByName("Nazev").AsString;
        entity.IsInvoicesIssued = selectResult.GetColByName("VF").AsBool;
        entity.IsInvoicesReceived = selectResult.GetColByName("PF").AsBool;
        entity.IsCashVouchersReceived = selectResult.GetColByName("PP").AsBool;
        entity.IsCashVouchersIssued = selectResult.GetColByName("VP").AsBool;
        entity.IsBankStatementsReceived = selectResult.GetColByName("PU").AsBool;
        entity.IsBankStatementsIssued = selectResult.GetColByName("VU").AsBool;
        entity.IsLiabilities = selectResult.GetColByName("ZA").AsBool;
        entity.IsReceivables = selectResult.GetColByName("PO").AsBool;
        entity.IsInternalDocuments = selectResult.GetColByName("ID").AsBool;
        entity.IsSaleSlips = selectResult.GetColByName("SJ").AsBool;
        entity.IsIssueSlips = selectResult.GetColByName("SV").AsBool;
        entity.IsIssuedDeliveryNotes = selectResult.GetColByName("DL").AsBool;
        entity.IsReceivedSlips = selectResult.GetColByName("SM").AsBool;
        entity.IsReceivedDeliveryNotes = selectResult.GetColByName("PD").AsBool;
        entity.IsTransferNotes = selectResult.GetColByName("SD").AsBool;
        entity.IsProductionNotes = selectResult.GetColByName("SA").AsBool;
        entity.IsReceivedOrders = selectResult.GetColByName("PZ").AsBool;
        entity.IsIssuedOrders = selectResult.GetColByName("VO").AsBool;
        entity.IsIssuedOffers = selectResult.GetColByName("Na").AsBool;
        entity.IsReceivedOffers = selectResult.GetColByName("NP").AsBool;
        entity.IsIssuedInquiries = selectResult.GetColByName("PtV").AsBool;
        entity.IsReceivedInquiries = selectResult.GetColByName("PtP").AsBool;
        entity.IsStocktakingDocuments = selectResult.GetColByName("Inv").AsBool;
        entity.IsJobOrders = selectResult.GetColByName("Zak").AsBool;
        entity.IsTravelingOrders = selectResult.GetColByName("KJCP").AsBool;
        entity.Centre_FK = selectResult.GetColByName("Stred").AsString;
        entity.Note = selectResult.GetColByName("Pozn").AsString;
        entity.IsServices = selectResult.GetColByName("Srv").AsBool;
        entity.IsRepairs = selectResult.GetColByName("Opr").AsBool;

        return entity;
    }
}
