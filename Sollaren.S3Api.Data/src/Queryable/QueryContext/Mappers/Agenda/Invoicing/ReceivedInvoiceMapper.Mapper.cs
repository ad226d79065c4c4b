/*
 * Converts received-invoice records in both directions between the MonS3API select-result and
 * value-list types and the ReceivedInvoice model. Reading goes through the Map overload that takes
 * a select result: it checks its arguments, creates an empty ReceivedInvoice and passes it to
 * MapColumns, which fills 121 properties by looking up each column by name and reading it with a
 * typed accessor. Writing goes through the Map overload that takes an entity: it builds a new
 * MonS3APIDataValueList with one AddValue call per property, using the same column names in the
 * same order as MapColumns. The class has no fields, so no state carries over from one call to the
 * next.
 */
namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Invoicing;

using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;
using MonS3API;

/// <summary>
/// Mapper for ReceivedInvoice entity
/// </summary>
public class ReceivedInvoiceMapper : IModelMapper<ReceivedInvoice>
{
    /// <summary>
    /// Builds one ReceivedInvoice from the current data of a select result. Both arguments must be
    /// non-null. The checks run in order, so when both are null the ArgumentNullException names
    /// selectResult, not columnNames. The column lookups themselves happen in MapColumns, which
    /// receives only the new entity and the select result.
    /// </summary>
    public ReceivedInvoice Map(
        MonS3APIDataSelectResult selectResult,
        IEnumerable<string> columnNames
    )
    {
        if (selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        // Each call creates a new instance, so the result never shares state with an earlier
        // mapping. MapColumns fills it in place and returns that same reference, which is what the
        // caller gets back.
        var receivedInvoice = new ReceivedInvoice();
        return MapColumns(receivedInvoice, selectResult);
    }

    /// <summary>
    /// Produces the value list that sends a ReceivedInvoice back through MonS3API. Every property
    /// that MapColumns reads is written here under the same column name, including Id under Cislo.
    /// A record that is read and mapped back therefore carries the whole column set, not only the
    /// values that changed. A null entity throws before any list is created.
    /// </summary>
    public MonS3APIDataValueList Map(ReceivedInvoice entity)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Each call builds a new list. Each AddValue pairs a column name with the entity value
        // after ConvertToApiValue. The pairs follow the order in which MapColumns reads them, so
        // the two methods can be compared line by line when a column is added or renamed.
        var dataValueList = new MonS3APIDataValueList();
        dataValueList.AddValue("Cislo", entity.Id.ConvertToApiValue());
        dataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
        dataValueList.AddValue("Doklad", entity.DocumentNumber.ConvertToApiValue());
        dataValueList.AddValue("GUID", entity.Guid.ConvertToApiValue());
        // Cancel travels as an int, matching the AsInt read of Storno in MapColumns. It is not a
        // bool like IsDeleted or IsLock.
        dataValueList.AddValue("Storno", entity.Cancel.ConvertToApiValue());
        // Properties ending in _FK hold the key value itself, not a related object. Its type
        // depends on the column: Rada is read as a string, and Dodavatel as an int.
        dataValueList.AddValue("Rada", entity.NumericalSerie_FK.ConvertToApiValue());
        dataValueList.AddValue("CisRada", entity.NumericalSerieSequence.ConvertToApiValue());
        dataValueList.AddValue("UDoklad", entity.PaymentDocumentNumber.ConvertToApiValue());
        dataValueList.AddValue("Popis", entity.Description.ConvertToApiValue());
        dataValueList.AddValue("Dodavatel", entity.Company_FK.ConvertToApiValue());
        // The D_ columns hold name, address, identification numbers and a contact name stored on
        // the invoice itself. They are written independently of Company_FK, so changing Company_FK
        // alone leaves these values as they were.
        dataValueList.AddValue("D_Nazev", entity.Name.ConvertToApiValue());
        dataValueList.AddValue("D_Ulice", entity.Street.ConvertToApiValue());
        dataValueList.AddValue("D_Mesto", entity.Municipality.ConvertToApiValue());
        dataValueList.AddValue("D_Psc", entity.PostalCode.ConvertToApiValue());
        dataValueList.AddValue("D_Stat", entity.Country.ConvertToApiValue());
        dataValueList.AddValue("D_ICO", entity.IdentificationNumber.ConvertToApiValue());
        dataValueList.AddValue("D_DIC", entity.VatIdentificationNumber.ConvertToApiValue());
        dataValueList.AddValue("D_DICSK", entity.VatIdentificationNumberSk.ConvertToApiValue());
        dataValueList.AddValue("D_Jmeno", entity.ContactPersonName.ConvertToApiValue());
        // The _Ob variants, Name_Ob through Country_Ob, are a second address set with their own
        // columns. Nothing in this mapper derives one set from the other.
        dataValueList.AddValue("D_NazevOb", entity.Name_Ob.ConvertToApiValue());
        dataValueList.AddValue("D_UliceOb", entity.Street_Ob.ConvertToApiValue());
        dataValueList.AddValue("D_MestoOb", entity.Municipality_Ob.ConvertToApiValue());
        dataValueList.AddValue("D_PscOb", entity.PostalCode_Ob.ConvertToApiValue());
        dataValueList.AddValue("D_StatOb", entity.Country_Ob.ConvertToApiValue());
        dataValueList.AddValue("KontOsoba", entity.ContactPerson_FK.ConvertToApiValue());
        // Six separate date columns follow, from Vystaveno to Doruceno. Each is passed through as
        // stored, and the mapper does not relate one date to another.
        dataValueList.AddValue("Vystaveno", entity.DateOfIssue.ConvertToApiValue());
        dataValueList.AddValue("DatUcPr", entity.DateOfAccountingEvent.ConvertToApiValue());
        dataValueList.AddValue("PlnenoDPH", entity.DateOfTaxing.ConvertToApiValue());
        dataValueList.AddValue("Splatno", entity.DateOfMaturity.ConvertToApiValue());
        dataValueList.AddValue("Uhrazeno", entity.DateOfPayment.ConvertToApiValue());
        dataValueList.AddValue("Doruceno", entity.DateOfVatApplication.ConvertToApiValue());
        dataValueList.AddValue("KonstSym", entity.ConstantSymbol_FK.ConvertToApiValue());
        dataValueList.AddValue("KodDPH", entity.VatClassification_FK.ConvertToApiValue());
        dataValueList.AddValue("VarSymbol", entity.VariableSymbol.ConvertToApiValue());
        dataValueList.AddValue("SpecSymbol", entity.SpecificSymbol.ConvertToApiValue());
        dataValueList.AddValue("PrijatDokl", entity.ReceivedDocumentNumber.ConvertToApiValue());
        dataValueList.AddValue("ParSymbol", entity.PairingSymbol.ConvertToApiValue());
        dataValueList.AddValue("Zakazka", entity.JobOrder_FK.ConvertToApiValue());
        dataValueList.AddValue("Ucet", entity.PayFrom_FK.ConvertToApiValue());
        // Druh (InvoiceType) and Uhrada (PaymentMethod) go through as strings, and Dobropis
        // (IsCreditNote) as a bool. Their contents are not checked here.
        dataValueList.AddValue("Druh", entity.InvoiceType.ConvertToApiValue());
        dataValueList.AddValue("Dobropis", entity.IsCreditNote.ConvertToApiValue());
        dataValueList.AddValue("DobrDUZP", entity.DateOfCreditNote.ConvertToApiValue());
        dataValueList.AddValue("Uhrada", entity.PaymentMethod.ConvertToApiValue());
        dataValueList.AddValue("PredKontac", entity.AccountAssignment_FK.ConvertToApiValue());
        dataValueList.AddValue("Cinnost", entity.Operation_FK.ConvertToApiValue());
        dataValueList.AddValue("DodBanSpoj", entity.BankAccount_FK.ConvertToApiValue());
        dataValueList.AddValue("BarCode", entity.BarCode.ConvertToApiValue());
        // There are six VAT rate slots, SazbaDPH1 to SazbaDPH6. They line up with the six DPH_n
        // and ValutyDPHn amount columns below. No rate or VAT column has index 0.
        dataValueList.AddValue("SazbaDPH1", entity.VatRate_1.ConvertToApiValue());
        dataValueList.AddValue("SazbaDPH2", entity.VatRate_2.ConvertToApiValue());
        dataValueList.AddValue("SazbaDPH3", entity.VatRate_3.ConvertToApiValue());
        dataValueList.AddValue("SazbaDPH4", entity.VatRate_4.ConvertToApiValue());
        dataValueList.AddValue("SazbaDPH5", entity.VatRate_5.ConvertToApiValue());
        dataValueList.AddValue("SazbaDPH6", entity.VatRate_6.ConvertToApiValue());
        dataValueList.AddValue("KUhradeSDP", entity.AmountToPayHc.ConvertToApiValue());
        dataValueList.AddValue("Proplatit", entity.RemainingAmountToPayHc.ConvertToApiValue());
        dataValueList.AddValue("Vyuctovano", entity.IsBilled.ConvertToApiValue());
        dataValueList.AddValue("SlevaPol", entity.PercentageDiscount.ConvertToApiValue());
        // Base amounts run from index 0 to 6, which makes seven columns, while VAT amounts start
        // at 1. The index-0 base therefore has no DPH column paired with it. For n from 1 to 6,
        // Zaklad_n lines up with DPH_n and SazbaDPHn.
        dataValueList.AddValue("Zaklad_0", entity.TotalWithoutVat_0.ConvertToApiValue());
        dataValueList.AddValue("Zaklad_1", entity.TotalWithoutVat_1.ConvertToApiValue());
        dataValueList.AddValue("Zaklad_2", entity.TotalWithoutVat_2.ConvertToApiValue());
        dataValueList.AddValue("Zaklad_3", entity.TotalWithoutVat_3.ConvertToApiValue());
        dataValueList.AddValue("Zaklad_4", entity.TotalWithoutVat_4.ConvertToApiValue());
        dataValueList.AddValue("Zaklad_5", entity.TotalWithoutVat_5.ConvertToApiValue());
        dataValueList.AddValue("Zaklad_6", entity.TotalWithoutVat_6.ConvertToApiValue());
        dataValueList.AddValue("DPH_1", entity.TotalVat_1.ConvertToApiValue());
        dataValueList.AddValue("DPH_2", entity.TotalVat_2.ConvertToApiValue());
        dataValueList.AddValue("DPH_3", entity.TotalVat_3.ConvertToApiValue());
        dataValueList.AddValue("DPH_4", entity.TotalVat_4.ConvertToApiValue());
        dataValueList.AddValue("DPH_5", entity.TotalVat_5.ConvertToApiValue());
        dataValueList.AddValue("DPH_6", entity.TotalVat_6.ConvertToApiValue());
        // CelkemSDPH is written from TotalWithVatHc as stored. It is not recomputed from the
        // Zaklad_n and DPH_n values, so changing those amounts leaves this total unchanged unless
        // the caller sets it too.
        dataValueList.AddValue("CelkemSDPH", entity.TotalWithVatHc.ConvertToApiValue());
        dataValueList.AddValue("KorekceCen", entity.IsPriceCorrection.ConvertToApiValue());
        dataValueList.AddValue("Typ", entity.DocumentType.ConvertToApiValue());
        dataValueList.AddValue("Vystavil", entity.IssuedUser.ConvertToApiValue());
        // The date and time of the last change are separate columns. DatVyst comes from
        // LastChangeDate and CasVyst from LastChangeTime, and MapColumns reads them back with
        // AsDateTime and AsTime.
        dataValueList.AddValue("DatVyst", entity.LastChangeDate.ConvertToApiValue());
        dataValueList.AddValue("CasVyst", entity.LastChangeTime.ConvertToApiValue());
        dataValueList.AddValue("Stredisko", entity.Centre_FK.ConvertToApiValue());
        // FlagDel is sent from IsDeleted like any other column. This mapper does not filter
        // deleted rows on read and gives the flag no special handling on write.
        dataValueList.AddValue("FlagDel", entity.IsDeleted.ConvertToApiValue());
        dataValueList.AddValue("Mena", entity.Currency_FK.ConvertToApiValue());
        // PocetJedn (ExchangeRateAmount, an int) and Kurs (ExchangeRate, a decimal) are kept as
        // two separate values. No amount is converted between currencies here.
        dataValueList.AddValue("PocetJedn", entity.ExchangeRateAmount.ConvertToApiValue());
        dataValueList.AddValue("Kurs", entity.ExchangeRate.ConvertToApiValue());
        // ValutyKUhr and ValutyProp are filled from AmountToPay and RemainingAmountToPay.
        // KUhradeSDP and Proplatit above are filled from the properties with the Hc suffix.
        dataValueList.AddValue("ValutyKUhr", entity.AmountToPay.ConvertToApiValue());
        dataValueList.AddValue("ValutyProp", entity.RemainingAmountToPay.ConvertToApiValue());
        // The ValutyZakn columns take TotalWithoutVatHc_n, and the ValutyDPHn columns take
        // TotalVatHc_n, while Zaklad_n and DPH_n take the names without Hc. Keep these pairs
        // exactly as they stand when editing either method, because the reading side uses the same
        // pairing.
        dataValueList.AddValue("ValutyZak0", entity.TotalWithoutVatHc_0.ConvertToApiValue());
        dataValueList.AddValue("ValutyZak1", entity.TotalWithoutVatHc_1.ConvertToApiValue());
        dataValueList.AddValue("ValutyZak2", entity.TotalWithoutVatHc_2.ConvertToApiValue());
        dataValueList.AddValue("ValutyZak3", entity.TotalWithoutVatHc_3.ConvertToApiValue());
        dataValueList.AddValue("ValutyZak4", entity.TotalWithoutVatHc_4.ConvertToApiValue());
        dataValueList.AddValue("ValutyZak5", entity.TotalWithoutVatHc_5.ConvertToApiValue());
        dataValueList.AddValue("ValutyZak6", entity.TotalWithoutVatHc_6.ConvertToApiValue());
        dataValueList.AddValue("ValutyDPH1", entity.TotalVatHc_1.ConvertToApiValue());
        dataValueList.AddValue("ValutyDPH2", entity.TotalVatHc_2.ConvertToApiValue());
        dataValueList.AddValue("ValutyDPH3", entity.TotalVatHc_3.ConvertToApiValue());
        dataValueList.AddValue("ValutyDPH4", entity.TotalVatHc_4.ConvertToApiValue());
        dataValueList.AddValue("ValutyDPH5", entity.TotalVatHc_5.ConvertToApiValue());
        dataValueList.AddValue("ValutyDPH6", entity.TotalVatHc_6.ConvertToApiValue());
        // UcelZdPl (VatPurpose_FK) is a string key, while PlnenDPH (VatMode) is an int, matching
        // how MapColumns reads them.
        dataValueList.AddValue("UcelZdPl", entity.VatPurpose_FK.ConvertToApiValue());
        dataValueList.AddValue("PlnenDPH", entity.VatMode.ConvertToApiValue());
        dataValueList.AddValue("DatSkPoh", entity.DateOfStockMovement.ConvertToApiValue());
        dataValueList.AddValue("Uzamceni", entity.IsLock.ConvertToApiValue());
        // SumZaloha is filled from AmountOfAdvancesHc, and SumZalohaC from AmountOfAdvances.
        dataValueList.AddValue("SumZaloha", entity.AmountOfAdvancesHc.ConvertToApiValue());
        dataValueList.AddValue("SumZalohaC", entity.AmountOfAdvances.ConvertToApiValue());
        dataValueList.AddValue("DateUpom1", entity.DateOfFirstReminder.ConvertToApiValue());
        dataValueList.AddValue("DateUpom2", entity.DateOfSecondReminder.ConvertToApiValue());
        dataValueList.AddValue("DateUpomL", entity.DateOfLastReminder.ConvertToApiValue());
        dataValueList.AddValue("Poznamka", entity.Note.ConvertToApiValue());
        dataValueList.AddValue("TypTrans", entity.TransactionType.ConvertToApiValue());
        dataValueList.AddValue("DodaciPodm", entity.DeliveryTerm.ConvertToApiValue());
        dataValueList.AddValue("DruhDopr", entity.TypeOfTransport.ConvertToApiValue());
        dataValueList.AddValue("StOdeslUrc", entity.DispatchCountry_FK.ConvertToApiValue());
        dataValueList.AddValue("IstatKodOd", entity.WithoutVatIdentificationNumber.ConvertToApiValue());
        dataValueList.AddValue("DopravTuz", entity.DomecticTransport.ConvertToApiValue());
        dataValueList.AddValue("DopravZahr", entity.ForeignTransport.ConvertToApiValue());
        dataValueList.AddValue("DatumITS", entity.DateOfIntrastat.ConvertToApiValue());
        // The iDokladID and iDoklAgend columns carry ints on both the writing and the reading
        // side.
        dataValueList.AddValue("iDokladID", entity.IdokladDocumentId.ConvertToApiValue());
        dataValueList.AddValue("iDoklAgend", entity.IdokladAgenda.ConvertToApiValue());
        dataValueList.AddValue("PuvCDokl", entity.OriginalDocumentNumber.ConvertToApiValue());
        dataValueList.AddValue("Neuctovat", entity.IsNotAccounting.ConvertToApiValue());
        dataValueList.AddValue("ZjednD", entity.IsSimplifiedTaxReceipt.ConvertToApiValue());
        dataValueList.AddValue("UpomPocet", entity.MaxReminderCount.ConvertToApiValue());
        // RevCH is the last column written. Its value comes from the int StateReverseCharge, which
        // MapColumns reads back with AsInt.
        dataValueList.AddValue("RevCH", entity.StateReverseCharge.ConvertToApiValue());

        // The list is new on every call, and this mapper keeps no reference to it after returning.
        return dataValueList;
    }

    /// <summary>
    /// Fills an existing entity in place and returns that same instance, so the values are visible
    /// through both the argument and the result. Every mapped property is overwritten from its
    /// column, so values set on the entity beforehand do not survive. selectResult is not checked
    /// here: the public Map rejects null before calling, so any new caller must do the same.
    /// </summary>
    private ReceivedInvoice MapColumns(ReceivedInvoice entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Each line looks up a column by name and uses the accessor that matches the property
        // type: AsInt, AsString, AsBool, AsDecimal, AsDateTime, or AsTime for CasVyst alone. A
        // column name changed here must also change in the writing Map. Otherwise a record read
        // and written back would lose that value or send it under a different name.
        entity.Id = selectResult.GetColByName("Cislo").AsInt;
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.DocumentNumber = selectResult.GetColByName("Doklad").AsString;
        entity.Guid = selectResult.GetColByName("GUID").AsString;
        // Storno is read as an int, not a bool.
        entity.Cancel = selectResult.GetColByName("Storno").AsInt;
        entity.NumericalSerie_FK = selectResult.GetColByName("Rada").AsString;
        entity.NumericalSerieSequence = selectResult.GetColByName("CisRada").AsInt;
        entity.PaymentDocumentNumber = selectResult.GetColByName("UDoklad").AsString;
        entity.Description = selectResult.GetColByName("Popis").AsString;
        entity.Company_FK = selectResult.GetColByName("Dodavatel").AsInt;
        entity.Name = selectResult.GetColByName("D_Nazev").AsString;
        entity.Street = selectResult.GetColByName("D_Ulice").AsString;
        entity.Municipality = selectResult.GetColByName("D_Mesto").AsString;
        entity.PostalCode = selectResult.GetColByName("D_Psc").AsString;
        entity.Country = selectResult.GetColByName("D_Stat").AsString;
        entity.IdentificationNumber = selectResult.GetColByName("D_ICO").AsString;
        entity.VatIdentificationNumber = selectResult.GetColByName("D_DIC").AsString;
        entity.VatIdentificationNumberSk = selectResult.GetColByName("D_DICSK").AsString;
        entity.ContactPersonName = selectResult.GetColByName("D_Jmeno").AsString;
        entity.Name_Ob = selectResult.GetColByName("D_NazevOb").AsString;
        entity.Street_Ob = selectResult.GetColByName("D_UliceOb").AsString;
        entity.Municipality_Ob = selectResult.GetColByName("D_MestoOb").AsString;
        entity.PostalCode_Ob = selectResult.GetColByName("D_PscOb").AsString;
        entity.Country_Ob = selectResult.GetColByName("D_StatOb").AsString;
        entity.ContactPerson_FK = selectResult.GetColByName("KontOsoba").AsInt;
        entity.DateOfIssue = selectResult.GetColByName("Vystaveno").AsDateTime;
        entity.DateOfAccountingEvent = selectResult.GetColByName("DatUcPr").AsDateTime;
        entity.DateOfTaxing = selectResult.GetColByName("PlnenoDPH").AsDateTime;
        entity.DateOfMaturity = selectResult.GetColByName("Splatno").AsDateTime;
        entity.DateOfPayment = selectResult.GetColByName("Uhrazeno").AsDateTime;
        entity.DateOfVatApplication = selectResult.GetColByName("Doruceno").AsDateTime;
        entity.ConstantSymbol_FK = selectResult.GetColByName("KonstSym").AsString;
        entity.VatClassification_FK = selectResult.GetColByName("KodDPH").AsString;
        entity.VariableSymbol = selectResult.GetColByName("VarSymbol").AsString;
        entity.SpecificSymbol = selectResult.GetColByName("SpecSymbol").AsString;
        entity.ReceivedDocumentNumber = selectResult.GetColByName("PrijatDokl").AsString;
        entity.PairingSymbol = selectResult.GetColByName("ParSymbol").AsString;
        entity.JobOrder_FK = selectResult.GetColByName("Zakazka").AsString;
        entity.PayFrom_FK = selectResult.GetColByName("Ucet").AsString;
        entity.InvoiceType = selectResult.GetColByName("Druh").AsString;
        // Dobropis, Vyuctovano, KorekceCen, FlagDel, Uzamceni, Neuctovat and ZjednD are read with
        // AsBool.
        entity.IsCreditNote = selectResult.GetColByName("Dobropis").AsBool;
        entity.DateOfCreditNote = selectResult.GetColByName("DobrDUZP").AsDateTime;
        entity.PaymentMethod = selectResult.GetColByName("Uhrada").AsString;
        entity.AccountAssignment_FK = selectResult.GetColByName("PredKontac").AsString;
        entity.Operation_FK = selectResult.GetColByName("Cinnost").AsString;
        // DodBanSpoj is one of three int keys, together with Dodavatel and KontOsoba. Every other
        // _FK property in this mapper is read as a string.
        entity.BankAccount_FK = selectResult.GetColByName("DodBanSpoj").AsInt;
        entity.BarCode = selectResult.GetColByName("BarCode").AsString;
        entity.VatRate_1 = selectResult.GetColByName("SazbaDPH1").AsDecimal;
        entity.VatRate_2 = selectResult.GetColByName("SazbaDPH2").AsDecimal;
        entity.VatRate_3 = selectResult.GetColByName("SazbaDPH3").AsDecimal;
        entity.VatRate_4 = selectResult.GetColByName("SazbaDPH4").AsDecimal;
        entity.VatRate_5 = selectResult.GetColByName("SazbaDPH5").AsDecimal;
        entity.VatRate_6 = selectResult.GetColByName("SazbaDPH6").AsDecimal;
        // KUhradeSDP and Proplatit fill the Hc amount properties. ValutyKUhr and ValutyProp
        // further down fill AmountToPay and RemainingAmountToPay, the reverse of the base and VAT
        // groups, where the Valuty* columns get the Hc names.
        entity.AmountToPayHc = selectResult.GetColByName("KUhradeSDP").AsDecimal;
        entity.RemainingAmountToPayHc = selectResult.GetColByName("Proplatit").AsDecimal;
        entity.IsBilled = selectResult.GetColByName("Vyuctovano").AsBool;
        entity.PercentageDiscount = selectResult.GetColByName("SlevaPol").AsDecimal;
        // Zaklad_0 through Zaklad_6 fill TotalWithoutVat_0 through TotalWithoutVat_6.
        entity.TotalWithoutVat_0 = selectResult.GetColByName("Zaklad_0").AsDecimal;
        entity.TotalWithoutVat_1 = selectResult.GetColByName("Zaklad_1").AsDecimal;
        entity.TotalWithoutVat_2 = selectResult.GetColByName("Zaklad_2").AsDecimal;
        entity.TotalWithoutVat_3 = selectResult.GetColByName("Zaklad_3").AsDecimal;
        entity.TotalWithoutVat_4 = selectResult.GetColByName("Zaklad_4").AsDecimal;
        entity.TotalWithoutVat_5 = selectResult.GetColByName("Zaklad_5").AsDecimal;
        entity.TotalWithoutVat_6 = selectResult.GetColByName("Zaklad_6").AsDecimal;
        entity.TotalVat_1 = selectResult.GetColByName("DPH_1").AsDecimal;
        entity.TotalVat_2 = selectResult.GetColByName("DPH_2").AsDecimal;
        entity.TotalVat_3 = selectResult.GetColByName("DPH_3").AsDecimal;
        entity.TotalVat_4 = selectResult.GetColByName("DPH_4").AsDecimal;
        entity.TotalVat_5 = selectResult.GetColByName("DPH_5").AsDecimal;
        entity.TotalVat_6 = selectResult.GetColByName("DPH_6").AsDecimal;
        // TotalWithVatHc is read as stored and is not summed from the base and VAT amounts.
        entity.TotalWithVatHc = selectResult.GetColByName("CelkemSDPH").AsDecimal;
        entity.IsPriceCorrection = selectResult.GetColByName("KorekceCen").AsBool;
        entity.DocumentType = selectResult.GetColByName("Typ").AsString;
        entity.IssuedUser = selectResult.GetColByName("Vystavil").AsString;
        entity.LastChangeDate = selectResult.GetColByName("DatVyst").AsDateTime;
        // CasVyst is the only column read with AsTime. Its date part lives separately in DatVyst.
        entity.LastChangeTime = selectResult.GetColByName("CasVyst").AsTime;
        entity.Centre_FK = selectResult.GetColByName("Stredisko").AsString;
        entity.IsDeleted = selectResult.GetColByName("FlagDel").AsBool;
        entity.Currency_FK = selectResult.GetColByName("Mena").AsString;
        // ExchangeRateAmount is read as an int and ExchangeRate as a decimal. They are stored side
        // by side and not combined here.
        entity.ExchangeRateAmount = selectResult.GetColByName("PocetJedn").AsInt;
        entity.ExchangeRate = selectResult.GetColByName("Kurs").AsDecimal;
        entity.AmountToPay = selectResult.GetColByName("ValutyKUhr").AsDecimal;
        entity.RemainingAmountToPay = selectResult.GetColByName("ValutyProp").AsDecimal;
        // The ValutyZakn and ValutyDPHn columns fill the Hc properties, mirroring the writing Map.
        entity.TotalWithoutVatHc_0 = selectResult.GetColByName("ValutyZak0").AsDecimal;
        entity.TotalWithoutVatHc_1 = selectResult.GetColByName("ValutyZak1").AsDecimal;
        entity.TotalWithoutVatHc_2 = selectResult.GetColByName("ValutyZak2").AsDecimal;
        entity.TotalWithoutVatHc_3 = selectResult.GetColByName("ValutyZak3").AsDecimal;
        entity.TotalWithoutVatHc_4 = selectResult.GetColByName("ValutyZak4").AsDecimal;
        entity.TotalWithoutVatHc_5 = selectResult.GetColByName("ValutyZak5").AsDecimal;
        entity.TotalWithoutVatHc_6 = selectResult.GetColByName("ValutyZak6").AsDecimal;
        entity.TotalVatHc_1 = selectResult.GetColByName("ValutyDPH1").AsDecimal;
        entity.TotalVatHc_2 = selectResult.GetColByName("ValutyDPH2").AsDecimal;
        entity.TotalVatHc_3 = selectResult.GetColByName("ValutyDPH3").AsDecimal;
        entity.TotalVatHc_4 = selectResult.GetColByName("ValutyDPH4").AsDecimal;
        entity.TotalVatHc_5 = selectResult.GetColByName("ValutyDPH5").AsDecimal;
        entity.TotalVatHc_6 = selectResult.GetColByName("ValutyDPH6").AsDecimal;
        entity.VatPurpose_FK = selectResult.GetColByName("UcelZdPl").AsString;
        // PlnenDPH is read as an int into VatMode, while UcelZdPl on the line above is a string.
        entity.VatMode = selectResult.GetColByName("PlnenDPH").AsInt;
        entity.DateOfStockMovement = selectResult.GetColByName("DatSkPoh").AsDateTime;
        entity.IsLock = selectResult.GetColByName("Uzamceni").AsBool;
        entity.AmountOfAdvancesHc = selectResult.GetColByName("SumZaloha").AsDecimal;
        entity.AmountOfAdvances = selectResult.GetColByName("SumZalohaC").AsDecimal;
        entity.DateOfFirstReminder = selectResult.GetColByName("DateUpom1").AsDateTime;
        entity.DateOfSecondReminder = selectResult.GetColByName("DateUpom2").AsDateTime;
        entity.DateOfLastReminder = selectResult.GetColByName("DateUpomL").AsDateTime;
        entity.Note = selectResult.GetColByName("Poznamka").AsString;
        entity.TransactionType = selectResult.GetColByName("TypTrans").AsString;
        entity.DeliveryTerm = selectResult.GetColByName("DodaciPodm").AsString;
        entity.TypeOfTransport = selectResult.GetColByName("DruhDopr").AsString;
        entity.DispatchCountry_FK = selectResult.GetColByName("StOdeslUrc").AsString;
        entity.WithoutVatIdentificationNumber = selectResult.GetColByName("IstatKodOd").AsString;
        // DopravTuz and DopravZahr are decimals, read into DomecticTransport and ForeignTransport
        // under those property names as spelled.
        entity.DomecticTransport = selectResult.GetColByName("DopravTuz").AsDecimal;
        entity.ForeignTransport = selectResult.GetColByName("DopravZahr").AsDecimal;
        entity.DateOfIntrastat = selectResult.GetColByName("DatumITS").AsDateTime;
        // Both iDoklad columns are read with AsInt.
        entity.IdokladDocumentId = selectResult.GetColByName("iDokladID").AsInt;
        entity.IdokladAgenda = selectResult.GetColByName("iDoklAgend").AsInt;
        entity.OriginalDocumentNumber = selectResult.GetColByName("PuvCDokl").AsString;
        entity.IsNotAccounting = selectResult.GetColByName("Neuctovat").AsBool;
        entity.IsSimplifiedTaxReceipt = selectResult.GetColByName("ZjednD").AsBool;
        entity.MaxReminderCount = selectResult.GetColByName("UpomPocet").AsInt;
        // StateReverseCharge is read with AsInt, matching the last AddValue in the writing Map.
        entity.StateReverseCharge = selectResult.GetColByName("RevCH").AsInt;

        // Returns the same object that was passed in as entity, now filled.
        return entity;
    }
}
