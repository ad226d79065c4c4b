/*
 * Converts an in-store stock document between the MonS3API row form and the InStoreDocument model,
 * in both directions. Reading starts in the Map overload that takes a select result. It checks its
 * arguments, creates a new model and hands it to MapColumns, which fills every property from a
 * named column with a typed accessor. Writing goes through the Map overload that takes the model.
 * It adds each property to a new MonS3APIDataValueList under a column name, after passing it
 * through ConvertToApiValue. Both methods use the same column names in the same order, so one
 * column maps to one property both ways, and no state is kept between calls.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Document;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Stock.Document;

/// <summary>
/// Implements IModelMapper&lt;InStoreDocument&gt; through the two Map overloads. The class declares
/// no fields, so one instance carries nothing from one call to the next.
/// </summary>
public class InStoreDocumentMapper : IModelMapper<InStoreDocument>
{
    /// <summary>
    /// Builds a model from the current row of a select result. Both arguments are checked before
    /// any column is read, so a null fails at once with ArgumentNullException naming that argument,
    /// and no partly filled model is ever returned for it.
    /// </summary>
    public InStoreDocument Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        // A new model is created per call, so values from an earlier row cannot leak into this
        // one; MapColumns then assigns every property it maps.
        var entity = new InStoreDocument();

        // MapColumns returns the same instance it receives, so the caller gets this freshly
        // created object, now filled in.
        return MapColumns(entity, selectResult);
    }

    /// <summary>
    /// Builds the value list for one model. Each property becomes an API value through the
    /// ConvertToApiValue extension and is stored under the column name MapColumns reads it from. A
    /// column renamed in only one of the two methods makes reads and writes pair different data.
    /// </summary>
    public MonS3APIDataValueList Map(InStoreDocument entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // A new list per call. Entries are added in the same order MapColumns reads them, which
        // lets the two methods be compared side by side when a column is added or removed.
        var dataValueList = new MonS3APIDataValueList();

        // Every property is added without a condition, including Year and the CDokladu key, so a
        // model still holding default values sends those defaults too.
        dataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
        dataValueList.AddValue("CisloDokla", entity.DocumentNumber.ConvertToApiValue());
        dataValueList.AddValue("CObjednavk", entity.OrderNumber.ConvertToApiValue());
        dataValueList.AddValue("CDokladu", entity.Id.ConvertToApiValue());
        dataValueList.AddValue("Typ", entity.Type.ConvertToApiValue());
        dataValueList.AddValue("SkladProPr", entity.TransferWarehouse_FK.ConvertToApiValue());
        dataValueList.AddValue("CAdresy", entity.PartnerCompany_FK.ConvertToApiValue());
        // The A_, O_ and K_ groups each have their own name, street, municipality, postal code and
        // country columns. Only the A_ and K_ groups add a contact person name, and only the A_
        // group adds the ICO, DIC and DICSK numbers. The O_ column names end in Ob, so they cannot
        // be built from the other groups by swapping the prefix.
        dataValueList.AddValue("A_Nazev", entity.A_Name.ConvertToApiValue());
        dataValueList.AddValue("A_Ulice", entity.A_Street.ConvertToApiValue());
        dataValueList.AddValue("A_Mesto", entity.A_Municipality.ConvertToApiValue());
        dataValueList.AddValue("A_Psc", entity.A_PostalCode.ConvertToApiValue());
        dataValueList.AddValue("A_Stat", entity.A_Country.ConvertToApiValue());
        dataValueList.AddValue("A_ICO", entity.A_IdentificationNumber.ConvertToApiValue());
        dataValueList.AddValue("A_DIC", entity.A_VatIdentificationNumber.ConvertToApiValue());
        dataValueList.AddValue("A_DICSK", entity.A_VatIdentificationNumberSk.ConvertToApiValue());
        dataValueList.AddValue("A_Jmeno", entity.A_ContactPersonName.ConvertToApiValue());
        dataValueList.AddValue("O_NazevOb", entity.O_Name.ConvertToApiValue());
        dataValueList.AddValue("O_UliceOb", entity.O_Street.ConvertToApiValue());
        dataValueList.AddValue("O_MestoOb", entity.O_Municipality.ConvertToApiValue());
        dataValueList.AddValue("O_PscOb", entity.O_PostalCode.ConvertToApiValue());
        dataValueList.AddValue("O_StatOb", entity.O_Country.ConvertToApiValue());
        dataValueList.AddValue("KonecPrij", entity.DeliveryCompany_FK.ConvertToApiValue());
        dataValueList.AddValue("K_Nazev", entity.K_Name.ConvertToApiValue());
        dataValueList.AddValue("K_Ulice", entity.K_Street.ConvertToApiValue());
        dataValueList.AddValue("K_Mesto", entity.K_Municipality.ConvertToApiValue());
        dataValueList.AddValue("K_Psc", entity.K_PostalCode.ConvertToApiValue());
        dataValueList.AddValue("K_Stat", entity.K_Country.ConvertToApiValue());
        dataValueList.AddValue("K_Jmeno", entity.K_ContactPersonName.ConvertToApiValue());
        dataValueList.AddValue("CKontOsoby", entity.ContactPerson_FK.ConvertToApiValue());
        dataValueList.AddValue("FL_AdresaP", entity.Branch_FK.ConvertToApiValue());
        dataValueList.AddValue("Telefon", entity.PhoneNumber.ConvertToApiValue());
        dataValueList.AddValue("EMail", entity.Email.ConvertToApiValue());
        dataValueList.AddValue("Datum", entity.DateOfIssue.ConvertToApiValue());
        // Two sets of home-currency totals sit side by side. One is Zaklad0, Zaklad5 and Zaklad22
        // with DPH5 and DPH22; the other is the underscored Zaklad_3 to Zaklad_6 with DPH_3 to
        // DPH_6. Zaklad5 and Zaklad_5 are different columns bound to TotalWithoutVatHc5 and
        // TotalWithoutVatHc_5, so the underscore must match on both sides.
        dataValueList.AddValue("Zaklad0", entity.TotalWithoutVatHc0.ConvertToApiValue());
        dataValueList.AddValue("Zaklad5", entity.TotalWithoutVatHc5.ConvertToApiValue());
        dataValueList.AddValue("Zaklad22", entity.TotalWithoutVatHc22.ConvertToApiValue());
        dataValueList.AddValue("DPH5", entity.TotalVatHc5.ConvertToApiValue());
        dataValueList.AddValue("DPH22", entity.TotalVatHc22.ConvertToApiValue());
        dataValueList.AddValue("Zaklad_3", entity.TotalWithoutVatHc_3.ConvertToApiValue());
        dataValueList.AddValue("Zaklad_4", entity.TotalWithoutVatHc_4.ConvertToApiValue());
        dataValueList.AddValue("Zaklad_5", entity.TotalWithoutVatHc_5.ConvertToApiValue());
        dataValueList.AddValue("Zaklad_6", entity.TotalWithoutVatHc_6.ConvertToApiValue());
        dataValueList.AddValue("DPH_3", entity.TotalVatHc_3.ConvertToApiValue());
        dataValueList.AddValue("DPH_4", entity.TotalVatHc_4.ConvertToApiValue());
        dataValueList.AddValue("DPH_5", entity.TotalVatHc_5.ConvertToApiValue());
        dataValueList.AddValue("DPH_6", entity.TotalVatHc_6.ConvertToApiValue());
        dataValueList.AddValue("Celkem", entity.TotalWithVatHc.ConvertToApiValue());
        dataValueList.AddValue("SlevaPol", entity.PercentageDiscount.ConvertToApiValue());
        // Some foreign keys here are strings (DRada, Stredisko, Zakazka, Cinnost) and others are
        // ints, such as ZauctCDokl. ConvertToApiValue is resolved from each property's static
        // type, so changing a property's type also changes the conversion used here and the
        // accessor MapColumns needs.
        dataValueList.AddValue("DRada", entity.NumericalSerie_FK.ConvertToApiValue());
        dataValueList.AddValue("DCislo", entity.NumericalSerieSequence.ConvertToApiValue());
        dataValueList.AddValue("Stredisko", entity.Centre_FK.ConvertToApiValue());
        dataValueList.AddValue("Zakazka", entity.JobOrder_FK.ConvertToApiValue());
        dataValueList.AddValue("Cinnost", entity.Operation_FK.ConvertToApiValue());
        dataValueList.AddValue("Popis", entity.Note.ConvertToApiValue());
        dataValueList.AddValue("Vystavil", entity.IssuedUser.ConvertToApiValue());
        dataValueList.AddValue("ZauctCDokl", entity.CashVoucherId_FK.ConvertToApiValue());
        dataValueList.AddValue("VyrizFaktu", entity.InvoiceDocumentNumber.ConvertToApiValue());
        dataValueList.AddValue("TextPredPo", entity.TextBeforePrices.ConvertToApiValue());
        dataValueList.AddValue("TextZaPol", entity.TextBehindPrices.ConvertToApiValue());
        dataValueList.AddValue("Nadpis", entity.DocumentTitle.ConvertToApiValue());
        // Rounding comes in two pairs, each an int read with AsInt and a string read with
        // AsString. SizDecDPH and SpusobZdph form the VAT pair; SizDecCelk and SpusobZclk form the
        // total pair.
        dataValueList.AddValue("SizDecDPH", entity.VatRoundingSystem.ConvertToApiValue());
        dataValueList.AddValue("SpusobZdph", entity.VatRoundingMode.ConvertToApiValue());
        dataValueList.AddValue("SizDecCelk", entity.TotalRoundingSystem.ConvertToApiValue());
        dataValueList.AddValue("SpusobZclk", entity.TotalRoundingMode.ConvertToApiValue());
        dataValueList.AddValue("CFaktury", entity.InvoiceId.ConvertToApiValue());
        dataValueList.AddValue("DSkamaPohy", entity.DocumentSource.ConvertToApiValue());
        dataValueList.AddValue("ZkratTypuD", entity.DocumentType.ConvertToApiValue());
        dataValueList.AddValue("PorizCena", entity.TotalPurchasePrice.ConvertToApiValue());
        dataValueList.AddValue("PorCenVyr", entity.TotalPurchasePriceProduction.ConvertToApiValue());
        dataValueList.AddValue("PopisX", entity.Description.ConvertToApiValue());
        dataValueList.AddValue("TypFisDok", entity.FiscalType.ConvertToApiValue());
        // Fiskal, Uzamceni, Neuctovat and FisOdoslat are the four boolean properties written here,
        // and MapColumns reads all four with AsBool.
        dataValueList.AddValue("Fiskal", entity.IsFiscal.ConvertToApiValue());
        dataValueList.AddValue("FisDoklad", entity.FiscalDocumentId.ConvertToApiValue());
        dataValueList.AddValue("FisUzav", entity.FiscalDeadline.ConvertToApiValue());
        dataValueList.AddValue("FisCenaSDP", entity.FiscalTotalWithVat.ConvertToApiValue());
        dataValueList.AddValue("DatSkPoh", entity.DateOfStockMovement.ConvertToApiValue());
        dataValueList.AddValue("SazbaDPH1", entity.VatRate1.ConvertToApiValue());
        dataValueList.AddValue("SazbaDPH2", entity.VatRate2.ConvertToApiValue());
        dataValueList.AddValue("SazbaDPH3", entity.VatRate3.ConvertToApiValue());
        dataValueList.AddValue("SazbaDPH4", entity.VatRate4.ConvertToApiValue());
        dataValueList.AddValue("SazbaDPH5", entity.VatRate5.ConvertToApiValue());
        dataValueList.AddValue("SazbaDPH6", entity.VatRate6.ConvertToApiValue());
        dataValueList.AddValue("Uzamceni", entity.IsLock.ConvertToApiValue());
        dataValueList.AddValue("CPoklDok", entity.CashVoucherNumber.ConvertToApiValue());
        dataValueList.AddValue("PrimDoklad", entity.ReceivedDocumentNumber.ConvertToApiValue());
        dataValueList.AddValue("ParSymbol", entity.PairingSymbol.ConvertToApiValue());
        dataValueList.AddValue("BarCode", entity.BarCode.ConvertToApiValue());
        // The last change is kept in two properties: LastChangeDate from DatPor, read as a
        // DateTime, and LastChangeTime from TimPor. TimPor is the one column MapColumns reads with
        // AsTime, so both values must be written for the full moment.
        dataValueList.AddValue("DatPor", entity.LastChangeDate.ConvertToApiValue());
        dataValueList.AddValue("TimPor", entity.LastChangeTime.ConvertToApiValue());
        dataValueList.AddValue("TypTrans", entity.TransactionType.ConvertToApiValue());
        dataValueList.AddValue("DodaciPodm", entity.DeliveryTerm.ConvertToApiValue());
        dataValueList.AddValue("DruhDopr", entity.TypeOfTransport.ConvertToApiValue());
        dataValueList.AddValue("StOdeslUrc", entity.DestinationDispatchCountry_FK.ConvertToApiValue());
        dataValueList.AddValue("IstatKodOd", entity.WithoutVatIdentificationNumber.ConvertToApiValue());
        dataValueList.AddValue("IstatDIC", entity.DifferentVatIdentificationNumber.ConvertToApiValue());
        dataValueList.AddValue("DopravTuz", entity.DomesticTransport.ConvertToApiValue());
        dataValueList.AddValue("DopravZahr", entity.ForeignTransport.ConvertToApiValue());
        dataValueList.AddValue("DatumITS", entity.DateOfIntrastat.ConvertToApiValue());
        dataValueList.AddValue("Prepravce", entity.Shipping_FK.ConvertToApiValue());
        dataValueList.AddValue("TypZasilky", entity.ShippingType_FK.ConvertToApiValue());
        dataValueList.AddValue("ExpPojist", entity.Insured.ConvertToApiValue());
        dataValueList.AddValue("Vyplatne", entity.ShippingPayroll_FK.ConvertToApiValue());
        dataValueList.AddValue("UhrDobirky", entity.ShippingPayment_FK.ConvertToApiValue());
        dataValueList.AddValue("Trida", entity.ShippingClass_FK.ConvertToApiValue());
        // Sluzby is held as one string in ShippingListServices_FKs. Whatever it contains is passed
        // through unchanged, with no splitting or joining in this mapper.
        dataValueList.AddValue("Sluzby", entity.ShippingListServices_FKs.ConvertToApiValue());
        dataValueList.AddValue("StatMOSS", entity.OssCountry_FK.ConvertToApiValue());
        dataValueList.AddValue("Neuctovat", entity.IsNotAccounting.ConvertToApiValue());
        // Mena, PocetJedn and Kurs fill Currency_FK, ExchangeRateAmount and ExchangeRate. The
        // Valuty columns that follow map to total properties without the Hc suffix, a set separate
        // from the Zaklad and DPH columns above.
        dataValueList.AddValue("Mena", entity.Currency_FK.ConvertToApiValue());
        dataValueList.AddValue("PocetJedn", entity.ExchangeRateAmount.ConvertToApiValue());
        dataValueList.AddValue("Kurs", entity.ExchangeRate.ConvertToApiValue());
        dataValueList.AddValue("ValutKUhr", entity.TotalWithVat.ConvertToApiValue());
        // The base columns run from ValutyZak0 to ValutyZak6, which is seven values. The VAT
        // columns run from ValutyDPH1 to ValutyDPH6, which is six values, so there is no
        // ValutyDPH0 to pair with ValutyZak0.
        dataValueList.AddValue("ValutyZak0", entity.TotalWithoutVat0.ConvertToApiValue());
        dataValueList.AddValue("ValutyZak1", entity.TotalWithoutVat1.ConvertToApiValue());
        dataValueList.AddValue("ValutyZak2", entity.TotalWithoutVat2.ConvertToApiValue());
        dataValueList.AddValue("ValutyZak3", entity.TotalWithoutVat3.ConvertToApiValue());
        dataValueList.AddValue("ValutyZak4", entity.TotalWithoutVat4.ConvertToApiValue());
        dataValueList.AddValue("ValutyZak5", entity.TotalWithoutVat5.ConvertToApiValue());
        dataValueList.AddValue("ValutyZak6", entity.TotalWithoutVat6.ConvertToApiValue());
        dataValueList.AddValue("ValutyDPH1", entity.TotalVat1.ConvertToApiValue());
        dataValueList.AddValue("ValutyDPH2", entity.TotalVat2.ConvertToApiValue());
        dataValueList.AddValue("ValutyDPH3", entity.TotalVat3.ConvertToApiValue());
        dataValueList.AddValue("ValutyDPH4", entity.TotalVat4.ConvertToApiValue());
        dataValueList.AddValue("ValutyDPH5", entity.TotalVat5.ConvertToApiValue());
        dataValueList.AddValue("ValutyDPH6", entity.TotalVat6.ConvertToApiValue());
        dataValueList.AddValue("VarSymbol", entity.VariableSymbol.ConvertToApiValue());
        dataValueList.AddValue("iDoklAgend", entity.IdokladAgenda.ConvertToApiValue());
        dataValueList.AddValue("iDokladID", entity.IdokladDocumentId.ConvertToApiValue());
        // GUID travels as a plain string property in both directions; this mapper neither
        // generates nor checks its format.
        dataValueList.AddValue("GUID", entity.Guid.ConvertToApiValue());
        dataValueList.AddValue("FisOdoslat", entity.IsSentToFiscal.ConvertToApiValue());

        // The returned list is built fresh for this call, and the mapper keeps no reference to it.
        return dataValueList;
    }

    /// <summary>
    /// Fills a given model from the current row and returns that same instance. selectResult is not
    /// checked again here because Map, its only caller, has already rejected null.
    /// </summary>
    private InStoreDocument MapColumns(InStoreDocument entity, MonS3APIDataSelectResult selectResult)
    {
        // Map always passes a newly created model, so this check throws only if some other caller
        // passes null.
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }
        
        // Each assignment reads one named column and converts it with the accessor that matches
        // the property type: AsInt, AsString, AsDecimal, AsDateTime, AsBool or AsTime. A property
        // whose type changes needs its accessor changed here as well.
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.DocumentNumber = selectResult.GetColByName("CisloDokla").AsString;
        entity.OrderNumber = selectResult.GetColByName("CObjednavk").AsString;
        entity.Id = selectResult.GetColByName("CDokladu").AsInt;
        entity.Type = selectResult.GetColByName("Typ").AsString;
        entity.TransferWarehouse_FK = selectResult.GetColByName("SkladProPr").AsInt;
        entity.PartnerCompany_FK = selectResult.GetColByName("CAdresy").AsInt;
        entity.A_Name = selectResult.GetColByName("A_Nazev").AsString;
        entity.A_Street = selectResult.GetColByName("A_Ulice").AsString;
        entity.A_Municipality = selectResult.GetColByName("A_Mesto").AsString;
        entity.A_PostalCode = selectResult.GetColByName("A_Psc").AsString;
        entity.A_Country = selectResult.GetColByName("A_Stat").AsString;
        entity.A_IdentificationNumber = selectResult.GetColByName("A_ICO").AsString;
        entity.A_VatIdentificationNumber = selectResult.GetColByName("A_DIC").AsString;
        entity.A_VatIdentificationNumberSk = selectResult.GetColByName("A_DICSK").AsString;
        entity.A_ContactPersonName = selectResult.GetColByName("A_Jmeno").AsString;
        entity.O_Name = selectResult.GetColByName("O_NazevOb").AsString;
        entity.O_Street = selectResult.GetColByName("O_UliceOb").AsString;
        entity.O_Municipality = selectResult.GetColByName("O_MestoOb").AsString;
        entity.O_PostalCode = selectResult.GetColByName("O_PscOb").AsString;
        entity.O_Country = selectResult.GetColByName("O_StatOb").AsString;
        entity.DeliveryCompany_FK = selectResult.GetColByName("KonecPrij").AsInt;
        entity.K_Name = selectResult.GetColByName("K_Nazev").AsString;
        entity.K_Street = selectResult.GetColByName("K_Ulice").AsString;
        entity.K_Municipality = selectResult.GetColByName("K_Mesto").AsString;
        entity.K_PostalCode = selectResult.GetColByName("K_Psc").AsString;
        entity.K_Country = selectResult.GetColByName("K_Stat").AsString;
        entity.K_ContactPersonName = selectResult.GetColByName("K_Jmeno").AsString;
        entity.ContactPerson_FK = selectResult.GetColByName("CKontOsoby").AsInt;
        entity.Branch_FK = selectResult.GetColByName("FL_AdresaP").AsInt;
        entity.PhoneNumber = selectResult.GetColByName("Telefon").AsString;
        entity.Email = selectResult.GetColByName("EMail").AsString;
        // Datum, DatSkPoh, DatPor and DatumITS are the four columns read with AsDateTime.
        entity.DateOfIssue = selectResult.GetColByName("Datum").AsDateTime;
        // All of these totals are decimals, so a mix-up between column names is not caught by
        // type. For example, if the names for TotalWithoutVatHc5 and TotalWithoutVatHc_5 were
        // swapped, Zaklad5 would land in the underscored property and Zaklad_5 in the plain one
        // with no error.
        entity.TotalWithoutVatHc0 = selectResult.GetColByName("Zaklad0").AsDecimal;
        entity.TotalWithoutVatHc5 = selectResult.GetColByName("Zaklad5").AsDecimal;
        entity.TotalWithoutVatHc22 = selectResult.GetColByName("Zaklad22").AsDecimal;
        entity.TotalVatHc5 = selectResult.GetColByName("DPH5").AsDecimal;
        entity.TotalVatHc22 = selectResult.GetColByName("DPH22").AsDecimal;
        entity.TotalWithoutVatHc_3 = selectResult.GetColByName("Zaklad_3").AsDecimal;
        entity.TotalWithoutVatHc_4 = selectResult.GetColByName("Zaklad_4").AsDecimal;
        entity.TotalWithoutVatHc_5 = selectResult.GetColByName("Zaklad_5").AsDecimal;
        entity.TotalWithoutVatHc_6 = selectResult.GetColByName("Zaklad_6").AsDecimal;
        entity.TotalVatHc_3 = selectResult.GetColByName("DPH_3").AsDecimal;
        entity.TotalVatHc_4 = selectResult.GetColByName("DPH_4").AsDecimal;
        entity.TotalVatHc_5 = selectResult.GetColByName("DPH_5").AsDecimal;
        entity.TotalVatHc_6 = selectResult.GetColByName("DPH_6").AsDecimal;
        entity.TotalWithVatHc = selectResult.GetColByName("Celkem").AsDecimal;
        entity.PercentageDiscount = selectResult.GetColByName("SlevaPol").AsDecimal;
        // DRada is read as a string into NumericalSerie_FK and DCislo as an int into
        // NumericalSerieSequence. The two are stored separately and are not combined with
        // DocumentNumber here.
        entity.NumericalSerie_FK = selectResult.GetColByName("DRada").AsString;
        entity.NumericalSerieSequence = selectResult.GetColByName("DCislo").AsInt;
        entity.Centre_FK = selectResult.GetColByName("Stredisko").AsString;
        entity.JobOrder_FK = selectResult.GetColByName("Zakazka").AsString;
        entity.Operation_FK = selectResult.GetColByName("Cinnost").AsString;
        entity.Note = selectResult.GetColByName("Popis").AsString;
        entity.IssuedUser = selectResult.GetColByName("Vystavil").AsString;
        // ZauctCDokl goes into CashVoucherId_FK as an int, while CPoklDok is read further down as
        // a string into CashVoucherNumber; the two are distinct columns with different types.
        entity.CashVoucherId_FK = selectResult.GetColByName("ZauctCDokl").AsInt;
        entity.InvoiceDocumentNumber = selectResult.GetColByName("VyrizFaktu").AsString;
        entity.TextBeforePrices = selectResult.GetColByName("TextPredPo").AsString;
        entity.TextBehindPrices = selectResult.GetColByName("TextZaPol").AsString;
        entity.DocumentTitle = selectResult.GetColByName("Nadpis").AsString;
        entity.VatRoundingSystem = selectResult.GetColByName("SizDecDPH").AsInt;
        entity.VatRoundingMode = selectResult.GetColByName("SpusobZdph").AsString;
        entity.TotalRoundingSystem = selectResult.GetColByName("SizDecCelk").AsInt;
        entity.TotalRoundingMode = selectResult.GetColByName("SpusobZclk").AsString;
        entity.InvoiceId = selectResult.GetColByName("CFaktury").AsInt;
        entity.DocumentSource = selectResult.GetColByName("DSkamaPohy").AsString;
        entity.DocumentType = selectResult.GetColByName("ZkratTypuD").AsString;
        entity.TotalPurchasePrice = selectResult.GetColByName("PorizCena").AsDecimal;
        entity.TotalPurchasePriceProduction = selectResult.GetColByName("PorCenVyr").AsDecimal;
        entity.Description = selectResult.GetColByName("PopisX").AsString;
        // TypFisDok, FisDoklad and FisUzav are ints, Fiskal is a bool and FisCenaSDP is a decimal.
        // FiscalDeadline therefore receives an int from FisUzav, not a date.
        entity.FiscalType = selectResult.GetColByName("TypFisDok").AsInt;
        entity.IsFiscal = selectResult.GetColByName("Fiskal").AsBool;
        entity.FiscalDocumentId = selectResult.GetColByName("FisDoklad").AsInt;
        entity.FiscalDeadline = selectResult.GetColByName("FisUzav").AsInt;
        entity.FiscalTotalWithVat = selectResult.GetColByName("FisCenaSDP").AsDecimal;
        entity.DateOfStockMovement = selectResult.GetColByName("DatSkPoh").AsDateTime;
        entity.VatRate1 = selectResult.GetColByName("SazbaDPH1").AsDecimal;
        entity.VatRate2 = selectResult.GetColByName("SazbaDPH2").AsDecimal;
        entity.VatRate3 = selectResult.GetColByName("SazbaDPH3").AsDecimal;
        entity.VatRate4 = selectResult.GetColByName("SazbaDPH4").AsDecimal;
        entity.VatRate5 = selectResult.GetColByName("SazbaDPH5").AsDecimal;
        entity.VatRate6 = selectResult.GetColByName("SazbaDPH6").AsDecimal;
        entity.IsLock = selectResult.GetColByName("Uzamceni").AsBool;
        entity.CashVoucherNumber = selectResult.GetColByName("CPoklDok").AsString;
        entity.ReceivedDocumentNumber = selectResult.GetColByName("PrimDoklad").AsString;
        entity.PairingSymbol = selectResult.GetColByName("ParSymbol").AsString;
        entity.BarCode = selectResult.GetColByName("BarCode").AsString;
        entity.LastChangeDate = selectResult.GetColByName("DatPor").AsDateTime;
        // TimPor is the one AsTime read in this method; its value goes into LastChangeTime beside
        // the date in LastChangeDate.
        entity.LastChangeTime = selectResult.GetColByName("TimPor").AsTime;
        entity.TransactionType = selectResult.GetColByName("TypTrans").AsString;
        entity.DeliveryTerm = selectResult.GetColByName("DodaciPodm").AsString;
        entity.TypeOfTransport = selectResult.GetColByName("DruhDopr").AsString;
        entity.DestinationDispatchCountry_FK = selectResult.GetColByName("StOdeslUrc").AsString;
        // IstatKodOd is read as an int into WithoutVatIdentificationNumber, while the neighbouring
        // IstatDIC is a string. Their properties cannot be exchanged without also changing types
        // and accessors.
        entity.WithoutVatIdentificationNumber = selectResult.GetColByName("IstatKodOd").AsInt;
        entity.DifferentVatIdentificationNumber = selectResult.GetColByName("IstatDIC").AsString;
        entity.DomesticTransport = selectResult.GetColByName("DopravTuz").AsDecimal;
        entity.ForeignTransport = selectResult.GetColByName("DopravZahr").AsDecimal;
        entity.DateOfIntrastat = selectResult.GetColByName("DatumITS").AsDateTime;
        entity.Shipping_FK = selectResult.GetColByName("Prepravce").AsString;
        entity.ShippingType_FK = selectResult.GetColByName("TypZasilky").AsString;
        entity.Insured = selectResult.GetColByName("ExpPojist").AsDecimal;
        entity.ShippingPayroll_FK = selectResult.GetColByName("Vyplatne").AsString;
        entity.ShippingPayment_FK = selectResult.GetColByName("UhrDobirky").AsString;
        entity.ShippingClass_FK = selectResult.GetColByName("Trida").AsString;
        // Sluzby is read into one string, matching how the writing Map sends it back unchanged.
        entity.ShippingListServices_FKs = selectResult.GetColByName("Sluzby").AsString;
        entity.OssCountry_FK = selectResult.GetColByName("StatMOSS").AsString;
        entity.IsNotAccounting = selectResult.GetColByName("Neuctovat").AsBool;
        entity.Currency_FK = selectResult.GetColByName("Mena").AsString;
        // PocetJedn goes into ExchangeRateAmount as an int and Kurs into ExchangeRate as a
        // decimal. No rate arithmetic is done here, so the Valuty totals are kept exactly as the
        // row supplies them.
        entity.ExchangeRateAmount = selectResult.GetColByName("PocetJedn").AsInt;
        entity.ExchangeRate = selectResult.GetColByName("Kurs").AsDecimal;
        entity.TotalWithVat = selectResult.GetColByName("ValutKUhr").AsDecimal;
        entity.TotalWithoutVat0 = selectResult.GetColByName("ValutyZak0").AsDecimal;
        entity.TotalWithoutVat1 = selectResult.GetColByName("ValutyZak1").AsDecimal;
        entity.TotalWithoutVat2 = selectResult.GetColByName("ValutyZak2").AsDecimal;
        entity.TotalWithoutVat3 = selectResult.GetColByName("ValutyZak3").AsDecimal;
        entity.TotalWithoutVat4 = selectResult.GetColByName("ValutyZak4").AsDecimal;
        entity.TotalWithoutVat5 = selectResult.GetColByName("ValutyZak5").AsDecimal;
        entity.TotalWithoutVat6 = selectResult.GetColByName("ValutyZak6").AsDecimal;
        entity.TotalVat1 = selectResult.GetColByName("ValutyDPH1").AsDecimal;
        entity.TotalVat2 = selectResult.GetColByName("ValutyDPH2").AsDecimal;
        entity.TotalVat3 = selectResult.GetColByName("ValutyDPH3").AsDecimal;
        entity.TotalVat4 = selectResult.GetColByName("ValutyDPH4").AsDecimal;
        entity.TotalVat5 = selectResult.GetColByName("ValutyDPH5").AsDecimal;
        entity.TotalVat6 = selectResult.GetColByName("ValutyDPH6").AsDecimal;
        entity.VariableSymbol = selectResult.GetColByName("VarSymbol").AsString;
        entity.IdokladAgenda = selectResult.GetColByName("iDoklAgend").AsInt;
        entity.IdokladDocumentId = selectResult.GetColByName("iDokladID").AsInt;
        entity.Guid = selectResult.GetColByName("GUID").AsString;
        // FisOdoslat is the last column read, matching the last value the writing Map adds.
        entity.IsSentToFiscal = selectResult.GetColByName("FisOdoslat").AsBool;

        // Returns the instance passed in, now populated; no copy is made.
        return entity;
    }
}
