/*
 * Converts order documents in both directions between the MonS3API data layer and the
 * OrderDocument model, as an IModelMapper<OrderDocument>. To read, the Map overload that takes a
 * select result checks its arguments, creates an empty OrderDocument and passes it to the private
 * MapColumns. MapColumns copies one value per column from the result by name, using the typed
 * accessor (AsInt, AsString, AsDecimal, AsDateTime, AsBool or AsTime) that matches each property.
 * To write, the Map overload that takes an entity returns a MonS3APIDataValueList with one named
 * value per property, each passed through the ConvertToApiValue extension. Both directions use the
 * same 162 column names in the same order, so a column that is added, renamed or removed in one
 * list must be changed in the other. The class has no fields, and every call works only on its
 * arguments.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Order;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Order;

/// <summary>
/// Each column name appears twice as a string literal, once in the writing Map and once in
/// MapColumns. The two spellings must stay identical so that an entity which was read is written
/// back to the same columns.
/// </summary>
public class OrderDocumentMapper : IModelMapper<OrderDocument>
{
    /// <summary>
    /// Builds one OrderDocument from the select result by delegating to MapColumns. A null select
    /// result or a null column list throws ArgumentNullException before any column is read.
    /// </summary>
    public OrderDocument Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        // A new entity is created on every call, so the returned object is never shared with an
        // earlier result. MapColumns fills it in place and returns this same instance.
        var orderDocument = new OrderDocument();
        return MapColumns(orderDocument, selectResult);
    }

    /// <summary>
    /// Produces the value list for sending an OrderDocument to the API, pairing each column name
    /// with the matching property after ConvertToApiValue. A null entity throws
    /// ArgumentNullException. Otherwise every one of the 162 columns is added, including those
    /// whose property holds a default value, because no value is skipped.
    /// </summary>
    public MonS3APIDataValueList Map(OrderDocument entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Values are added in the same column order that MapColumns reads them, which keeps the
        // two lists easy to compare line by line when a column changes.
        var values = new MonS3APIDataValueList();

        // Id, Year, Type and DocumentId are sent exactly as they are on the entity. This method
        // computes or defaults none of them, so the caller must set them beforehand.
        values.AddValue("Cislo", entity.Id.ConvertToApiValue());
        values.AddValue("Year", entity.Year.ConvertToApiValue());
        values.AddValue("DruhDokl", entity.Type.ConvertToApiValue());
        values.AddValue("CRadku", entity.DocumentId.ConvertToApiValue());
        values.AddValue("Doklad", entity.DocumentNumber.ConvertToApiValue());
        values.AddValue("Popis", entity.Description.ConvertToApiValue());
        values.AddValue("Poznamka", entity.Note.ConvertToApiValue());
        values.AddValue("TextPredPo", entity.TextBeforePrices.ConvertToApiValue());
        values.AddValue("TextZaPol", entity.TextBehindPrices.ConvertToApiValue());
        // The three date columns are the ones MapColumns reads with AsDateTime, so these
        // properties are the DateTime side of the round trip.
        values.AddValue("Vystaveno", entity.DateOfIssue.ConvertToApiValue());
        values.AddValue("Vyriditdo", entity.DateOfSettleBy.ConvertToApiValue());
        values.AddValue("Vyrizeno", entity.DateOfSettled.ConvertToApiValue());
        // Company_FK goes to Adresa, followed by the A_ block of text fields. On read, Adresa uses
        // AsInt and every A_ field uses AsString.
        values.AddValue("Adresa", entity.Company_FK.ConvertToApiValue());
        values.AddValue("A_Nazev", entity.A_Name.ConvertToApiValue());
        values.AddValue("A_Ulice", entity.A_Street.ConvertToApiValue());
        values.AddValue("A_Mesto", entity.A_Municipality.ConvertToApiValue());
        values.AddValue("A_Psc", entity.A_PostalCode.ConvertToApiValue());
        values.AddValue("A_Stat", entity.A_Country.ConvertToApiValue());
        values.AddValue("A_ICO", entity.A_IdentificationNumber.ConvertToApiValue());
        values.AddValue("A_DIC", entity.A_VatIdentificationNumber.ConvertToApiValue());
        values.AddValue("A_DICSK", entity.A_VatIdentificationNumberSk.ConvertToApiValue());
        values.AddValue("A_Jmeno", entity.A_ContactPersonName.ConvertToApiValue());
        // The O_ block has only text fields and no key column of its own. The A_ block and the K_
        // block are each led by an int key, Adresa and KonecPrij.
        values.AddValue("O_NazevOb", entity.O_Name.ConvertToApiValue());
        values.AddValue("O_UliceOb", entity.O_Street.ConvertToApiValue());
        values.AddValue("O_MestoOb", entity.O_Municipality.ConvertToApiValue());
        values.AddValue("O_PscOb", entity.O_PostalCode.ConvertToApiValue());
        values.AddValue("O_StatOb", entity.O_Country.ConvertToApiValue());
        values.AddValue("KonecPrij", entity.K_Company_FK.ConvertToApiValue());
        values.AddValue("K_Nazev", entity.K_Name.ConvertToApiValue());
        values.AddValue("K_Ulice", entity.K_Street.ConvertToApiValue());
        values.AddValue("K_Mesto", entity.K_Municipality.ConvertToApiValue());
        values.AddValue("K_Psc", entity.K_PostalCode.ConvertToApiValue());
        values.AddValue("K_Stat", entity.K_Country.ConvertToApiValue());
        values.AddValue("K_Jmeno", entity.K_ContactPersonName.ConvertToApiValue());
        // ContactPerson_FK and Branch_FK are int keys on read, while Telefon and EMail are plain
        // strings.
        values.AddValue("AdKontOsob", entity.ContactPerson_FK.ConvertToApiValue());
        values.AddValue("FL_AdresaP", entity.Branch_FK.ConvertToApiValue());
        values.AddValue("Telefon", entity.PhoneNumber.ConvertToApiValue());
        values.AddValue("EMail", entity.Email.ConvertToApiValue());
        // There are seven Hc base columns (Zaklad0, Zaklad5, Zaklad22, then Zaklad_3 to Zaklad_6)
        // but only six VAT columns, since there is no DPH0. Celkem is the single total after them,
        // and all fifteen are read with AsDecimal.
        values.AddValue("Zaklad0", entity.TotalWithoutVatHc0.ConvertToApiValue());
        values.AddValue("Zaklad5", entity.TotalWithoutVatHc5.ConvertToApiValue());
        values.AddValue("Zaklad22", entity.TotalWithoutVatHc22.ConvertToApiValue());
        values.AddValue("Zaklad_3", entity.TotalWithoutVatHc_3.ConvertToApiValue());
        values.AddValue("Zaklad_4", entity.TotalWithoutVatHc_4.ConvertToApiValue());
        values.AddValue("Zaklad_5", entity.TotalWithoutVatHc_5.ConvertToApiValue());
        values.AddValue("Zaklad_6", entity.TotalWithoutVatHc_6.ConvertToApiValue());
        values.AddValue("DPH5", entity.TotalVatHc5.ConvertToApiValue());
        values.AddValue("DPH22", entity.TotalVatHc22.ConvertToApiValue());
        values.AddValue("DPH_3", entity.TotalVatHc_3.ConvertToApiValue());
        values.AddValue("DPH_4", entity.TotalVatHc_4.ConvertToApiValue());
        values.AddValue("DPH_5", entity.TotalVatHc_5.ConvertToApiValue());
        values.AddValue("DPH_6", entity.TotalVatHc_6.ConvertToApiValue());
        values.AddValue("Celkem", entity.TotalWithVatHc.ConvertToApiValue());
        // DRada and DCislo pair the NumericalSerie_FK string with its int sequence number. The
        // three keys that follow, Stredisko, Zakazka and Cinnost, are strings rather than ints.
        values.AddValue("SlevaPol", entity.PercentageDiscount.ConvertToApiValue());
        values.AddValue("DRada", entity.NumericalSerie_FK.ConvertToApiValue());
        values.AddValue("DCislo", entity.NumericalSerieSequence.ConvertToApiValue());
        values.AddValue("Stredisko", entity.Centre_FK.ConvertToApiValue());
        values.AddValue("Zakazka", entity.JobOrder_FK.ConvertToApiValue());
        values.AddValue("Cinnost", entity.Operation_FK.ConvertToApiValue());
        values.AddValue("Vystavil", entity.IssuedUser.ConvertToApiValue());
        // NeRezervov and PevneCeny are booleans, as are ZobrPoznVy and three of the IN_ columns
        // further down. All of them are read back with AsBool.
        values.AddValue("NeRezervov", entity.IsNotReserved.ConvertToApiValue());
        values.AddValue("PevneCeny", entity.IsFixedPrices.ConvertToApiValue());
        values.AddValue("PlatPodm", entity.PaymentMethod.ConvertToApiValue());
        values.AddValue("Doprava", entity.ShippingMethod.ConvertToApiValue());
        // The time and date of the last change are separate columns. CasVystave is read with
        // AsTime and DatumVysta with AsDateTime, and nothing in this class combines the two.
        values.AddValue("CasVystave", entity.LastChangeTime.ConvertToApiValue());
        values.AddValue("DatumVysta", entity.LastChangeDate.ConvertToApiValue());
        values.AddValue("Nadpis", entity.DocumentTitle.ConvertToApiValue());
        values.AddValue("VyriditNej", entity.DateOfSettleFirst.ConvertToApiValue());
        values.AddValue("ZkratkaTyp", entity.DocumentType.ConvertToApiValue());
        values.AddValue("PrimDoklad", entity.ReceivedDocumentNumber.ConvertToApiValue());
        values.AddValue("VarSymbol", entity.VariableSymbol.ConvertToApiValue());
        values.AddValue("BarCode", entity.BarCode.ConvertToApiValue());
        // Rounding settings come in two pairs, one for VAT and one for the total. Each pair has an
        // int system (SizDecDPH, SizDecCelk) and a string mode (SpusobZdph, SpusobZclk).
        values.AddValue("SizDecDPH", entity.VatRoundingSystem.ConvertToApiValue());
        values.AddValue("SpusobZdph", entity.VatRoundingMode.ConvertToApiValue());
        values.AddValue("SizDecCelk", entity.TotalRoundingSystem.ConvertToApiValue());
        values.AddValue("SpusobZclk", entity.TotalRoundingMode.ConvertToApiValue());
        values.AddValue("ZobrPoznVy", entity.IsNoteDisplayed.ConvertToApiValue());
        // The IN_ columns are four booleans, two ints (IN_ObjCis and IN_Stav) and two strings.
        // IN_ShopID is text even though IN_ObjCis is an int.
        values.AddValue("IN_New", entity.IN_IsNew.ConvertToApiValue());
        values.AddValue("IN_ObjCis", entity.IN_DocumentId.ConvertToApiValue());
        values.AddValue("IN_Stav", entity.IN_State.ConvertToApiValue());
        values.AddValue("IN_ReqStor", entity.IN_IsRequestCancel.ConvertToApiValue());
        values.AddValue("IN_YesStor", entity.IN_IsConfirmCancel.ConvertToApiValue());
        values.AddValue("IN_Poznamk", entity.IN_Note.ConvertToApiValue());
        values.AddValue("IN_ShopID", entity.IN_ShopId.ConvertToApiValue());
        // Mena is a string key, PocetJedn an int and Kurs a decimal. The Valuty columns after them
        // follow the same shape as the Hc totals: seven base columns (0 to 6), six VAT columns (1
        // to 6) and one total.
        values.AddValue("Mena", entity.Currency_FK.ConvertToApiValue());
        values.AddValue("PocetJedn", entity.ExchangeRateAmount.ConvertToApiValue());
        values.AddValue("Kurs", entity.ExchangeRate.ConvertToApiValue());
        values.AddValue("ValutKUhr", entity.TotalWithVat.ConvertToApiValue());
        values.AddValue("ValutyZak0", entity.TotalWithoutVat0.ConvertToApiValue());
        values.AddValue("ValutyZak1", entity.TotalWithoutVat1.ConvertToApiValue());
        values.AddValue("ValutyZak2", entity.TotalWithoutVat2.ConvertToApiValue());
        values.AddValue("ValutyZak3", entity.TotalWithoutVat3.ConvertToApiValue());
        values.AddValue("ValutyZak4", entity.TotalWithoutVat4.ConvertToApiValue());
        values.AddValue("ValutyZak5", entity.TotalWithoutVat5.ConvertToApiValue());
        values.AddValue("ValutyZak6", entity.TotalWithoutVat6.ConvertToApiValue());
        values.AddValue("ValutyDPH1", entity.TotalVat_1.ConvertToApiValue());
        values.AddValue("ValutyDPH2", entity.TotalVat_2.ConvertToApiValue());
        values.AddValue("ValutyDPH3", entity.TotalVat_3.ConvertToApiValue());
        values.AddValue("ValutyDPH4", entity.TotalVat_4.ConvertToApiValue());
        values.AddValue("ValutyDPH5", entity.TotalVat_5.ConvertToApiValue());
        values.AddValue("ValutyDPH6", entity.TotalVat_6.ConvertToApiValue());
        // There are six VAT rate columns, numbered 1 to 6 like the VAT amount columns, so no rate
        // exists for base slot 0.
        values.AddValue("SazbaDPH1", entity.VatRate1.ConvertToApiValue());
        values.AddValue("SazbaDPH2", entity.VatRate2.ConvertToApiValue());
        values.AddValue("SazbaDPH3", entity.VatRate3.ConvertToApiValue());
        values.AddValue("SazbaDPH4", entity.VatRate4.ConvertToApiValue());
        values.AddValue("SazbaDPH5", entity.VatRate5.ConvertToApiValue());
        values.AddValue("SazbaDPH6", entity.VatRate6.ConvertToApiValue());
        // TypTrans through IstatDIC are strings on read, except IstatKodOd, which MapColumns reads
        // with AsInt into WithoutVatIdentificationNumber.
        values.AddValue("TypTrans", entity.TransactionType.ConvertToApiValue());
        values.AddValue("DodaciPodm", entity.DeliveryTerm.ConvertToApiValue());
        values.AddValue("DruhDopr", entity.TypeOfTransport.ConvertToApiValue());
        values.AddValue("StOdeslUrc", entity.DestinationDispatchCountry_FK.ConvertToApiValue());
        values.AddValue("IstatKodOd", entity.WithoutVatIdentificationNumber.ConvertToApiValue());
        values.AddValue("IstatDIC", entity.DifferentVatIdentificationNumber.ConvertToApiValue());
        // Every _FK in this shipping block is a string key, and ExpPojist is the only decimal.
        // Sluzby holds all service keys in one string property rather than a collection.
        values.AddValue("Prepravce", entity.Shipping_FK.ConvertToApiValue());
        values.AddValue("TypZasilky", entity.ShippingType_FK.ConvertToApiValue());
        values.AddValue("ExpPojist", entity.Insured.ConvertToApiValue());
        values.AddValue("Vyplatne", entity.ShippingPayroll_FK.ConvertToApiValue());
        values.AddValue("UhrDobirky", entity.ShippingPayment_FK.ConvertToApiValue());
        values.AddValue("Trida", entity.ShippingClass_FK.ConvertToApiValue());
        values.AddValue("Sluzby", entity.ShippingListServices_FKs.ConvertToApiValue());
        // StatMOSS is a string key, like StOdeslUrc above.
        values.AddValue("StatMOSS", entity.OssCountry_FK.ConvertToApiValue());
        // The service columns mix types: DruhSrv, ZpusobPrij and ZpusobDod are ints, PredpoCena
        // and ZalohaServ are decimals, and Zavada, ZpusobOdst and StavPriPri are strings.
        values.AddValue("DruhSrv", entity.ServiceRepairType.ConvertToApiValue());
        values.AddValue("ZpusobPrij", entity.ReceptionMethod.ConvertToApiValue());
        values.AddValue("ZpusobDod", entity.DeliveryMethod.ConvertToApiValue());
        values.AddValue("PredpoCena", entity.AssumedPriceRepair.ConvertToApiValue());
        values.AddValue("ZalohaServ", entity.DepositAmount.ConvertToApiValue());
        values.AddValue("Zavada", entity.Fault.ConvertToApiValue());
        values.AddValue("ZpusobOdst", entity.RemovalMethod.ConvertToApiValue());
        values.AddValue("StavPriPri", entity.ReceptionStatus.ConvertToApiValue());
        // The three user fields are all strings on both sides.
        values.AddValue("UzivPole1", entity.UserField1.ConvertToApiValue());
        values.AddValue("UzivPole2", entity.UserField2.ConvertToApiValue());
        values.AddValue("UzivPole3", entity.UserField3.ConvertToApiValue());
        // SrvRezim is an int mode and SrvDodav an int key, unlike the string keys in the shipping
        // block.
        values.AddValue("SrvRezim", entity.ServiceMode.ConvertToApiValue());
        values.AddValue("SrvDodav", entity.RepairSupplier_FK.ConvertToApiValue());
        // The O-suffixed totals repeat the Hc layout: ZakladO0 to ZakladO6, DPHO1 to DPHO6 and
        // then CelkemO. All are decimals on read.
        values.AddValue("ZakladO0", entity.TotalWithoutVatHc_O0.ConvertToApiValue());
        values.AddValue("ZakladO1", entity.TotalWithoutVatHc_O1.ConvertToApiValue());
        values.AddValue("ZakladO2", entity.TotalWithoutVatHc_O2.ConvertToApiValue());
        values.AddValue("ZakladO3", entity.TotalWithoutVatHc_O3.ConvertToApiValue());
        values.AddValue("ZakladO4", entity.TotalWithoutVatHc_O4.ConvertToApiValue());
        values.AddValue("ZakladO5", entity.TotalWithoutVatHc_O5.ConvertToApiValue());
        values.AddValue("ZakladO6", entity.TotalWithoutVatHc_O6.ConvertToApiValue());
        values.AddValue("DPHO1", entity.TotalVatHc_O1.ConvertToApiValue());
        values.AddValue("DPHO2", entity.TotalVatHc_O2.ConvertToApiValue());
        values.AddValue("DPHO3", entity.TotalVatHc_O3.ConvertToApiValue());
        values.AddValue("DPHO4", entity.TotalVatHc_O4.ConvertToApiValue());
        values.AddValue("DPHO5", entity.TotalVatHc_O5.ConvertToApiValue());
        values.AddValue("DPHO6", entity.TotalVatHc_O6.ConvertToApiValue());
        values.AddValue("CelkemO", entity.RepairTotalWithVatHc_O.ConvertToApiValue());
        // The Valut…O columns repeat the Valuty layout with the same seven base, six VAT and one
        // total column shape.
        values.AddValue("ValutZakO0", entity.TotalWithoutVat_O0.ConvertToApiValue());
        values.AddValue("ValutZakO1", entity.TotalWithoutVat_O1.ConvertToApiValue());
        values.AddValue("ValutZakO2", entity.TotalWithoutVat_O2.ConvertToApiValue());
        values.AddValue("ValutZakO3", entity.TotalWithoutVat_O3.ConvertToApiValue());
        values.AddValue("ValutZakO4", entity.TotalWithoutVat_O4.ConvertToApiValue());
        values.AddValue("ValutZakO5", entity.TotalWithoutVat_O5.ConvertToApiValue());
        values.AddValue("ValutZakO6", entity.TotalWithoutVat_O6.ConvertToApiValue());
        values.AddValue("ValutDPHO1", entity.TotalVat_O1.ConvertToApiValue());
        values.AddValue("ValutDPHO2", entity.TotalVat_O2.ConvertToApiValue());
        values.AddValue("ValutDPHO3", entity.TotalVat_O3.ConvertToApiValue());
        values.AddValue("ValutDPHO4", entity.TotalVat_O4.ConvertToApiValue());
        values.AddValue("ValutDPHO5", entity.TotalVat_O5.ConvertToApiValue());
        values.AddValue("ValutDPHO6", entity.TotalVat_O6.ConvertToApiValue());
        values.AddValue("ValutCelkO", entity.RepairTotalWithVat_O.ConvertToApiValue());
        // FL_EOIntOb ends the list as an int key. A new column must be appended both here and at
        // the end of MapColumns to keep the two orders aligned.
        values.AddValue("FL_EOIntOb", entity.Eshop_FK.ConvertToApiValue());

        // No consistency check is made, for example that Celkem matches the bases plus VAT. The
        // list simply mirrors the entity's current values.
        return values;
    }

    /// <summary>
    /// Fills the entity in place from selectResult and returns the same instance. Only the entity
    /// is null-checked here, because the public Map checks selectResult before making this call,
    /// the only one in the class.
    /// </summary>
    private OrderDocument MapColumns(OrderDocument entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Each line looks up one column by name and converts it through a typed accessor; there is
        // no per-column check, so a missing name or a type mismatch surfaces from MonS3API. When a
        // property's type changes, its accessor here must change with it.
        entity.Id = selectResult.GetColByName("Cislo").AsInt;
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.Type = selectResult.GetColByName("DruhDokl").AsString;
        entity.DocumentId = selectResult.GetColByName("CRadku").AsInt;
        entity.DocumentNumber = selectResult.GetColByName("Doklad").AsString;
        entity.Description = selectResult.GetColByName("Popis").AsString;
        entity.Note = selectResult.GetColByName("Poznamka").AsString;
        entity.TextBeforePrices = selectResult.GetColByName("TextPredPo").AsString;
        entity.TextBehindPrices = selectResult.GetColByName("TextZaPol").AsString;
        // Vystaveno, Vyriditdo and Vyrizeno are read with AsDateTime; VyriditNej and DatumVysta
        // below use the same accessor.
        entity.DateOfIssue = selectResult.GetColByName("Vystaveno").AsDateTime;
        entity.DateOfSettleBy = selectResult.GetColByName("Vyriditdo").AsDateTime;
        entity.DateOfSettled = selectResult.GetColByName("Vyrizeno").AsDateTime;
        // Adresa and KonecPrij are read as ints, while every text field in the A_, O_ and K_
        // blocks is read as a string.
        entity.Company_FK = selectResult.GetColByName("Adresa").AsInt;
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
        entity.K_Company_FK = selectResult.GetColByName("KonecPrij").AsInt;
        entity.K_Name = selectResult.GetColByName("K_Nazev").AsString;
        entity.K_Street = selectResult.GetColByName("K_Ulice").AsString;
        entity.K_Municipality = selectResult.GetColByName("K_Mesto").AsString;
        entity.K_PostalCode = selectResult.GetColByName("K_Psc").AsString;
        entity.K_Country = selectResult.GetColByName("K_Stat").AsString;
        entity.K_ContactPersonName = selectResult.GetColByName("K_Jmeno").AsString;
        entity.ContactPerson_FK = selectResult.GetColByName("AdKontOsob").AsInt;
        entity.Branch_FK = selectResult.GetColByName("FL_AdresaP").AsInt;
        entity.PhoneNumber = selectResult.GetColByName("Telefon").AsString;
        entity.Email = selectResult.GetColByName("EMail").AsString;
        // All Hc totals and both discount and rate values use AsDecimal. An int or string accessor
        // here would not match the decimal properties on the write side.
        entity.TotalWithoutVatHc0 = selectResult.GetColByName("Zaklad0").AsDecimal;
        entity.TotalWithoutVatHc5 = selectResult.GetColByName("Zaklad5").AsDecimal;
        entity.TotalWithoutVatHc22 = selectResult.GetColByName("Zaklad22").AsDecimal;
        entity.TotalWithoutVatHc_3 = selectResult.GetColByName("Zaklad_3").AsDecimal;
        entity.TotalWithoutVatHc_4 = selectResult.GetColByName("Zaklad_4").AsDecimal;
        entity.TotalWithoutVatHc_5 = selectResult.GetColByName("Zaklad_5").AsDecimal;
        entity.TotalWithoutVatHc_6 = selectResult.GetColByName("Zaklad_6").AsDecimal;
        entity.TotalVatHc5 = selectResult.GetColByName("DPH5").AsDecimal;
        entity.TotalVatHc22 = selectResult.GetColByName("DPH22").AsDecimal;
        entity.TotalVatHc_3 = selectResult.GetColByName("DPH_3").AsDecimal;
        entity.TotalVatHc_4 = selectResult.GetColByName("DPH_4").AsDecimal;
        entity.TotalVatHc_5 = selectResult.GetColByName("DPH_5").AsDecimal;
        entity.TotalVatHc_6 = selectResult.GetColByName("DPH_6").AsDecimal;
        entity.TotalWithVatHc = selectResult.GetColByName("Celkem").AsDecimal;
        entity.PercentageDiscount = selectResult.GetColByName("SlevaPol").AsDecimal;
        // DRada is read as a string and DCislo as an int, so the series key and its sequence
        // number have different types.
        entity.NumericalSerie_FK = selectResult.GetColByName("DRada").AsString;
        entity.NumericalSerieSequence = selectResult.GetColByName("DCislo").AsInt;
        entity.Centre_FK = selectResult.GetColByName("Stredisko").AsString;
        entity.JobOrder_FK = selectResult.GetColByName("Zakazka").AsString;
        entity.Operation_FK = selectResult.GetColByName("Cinnost").AsString;
        entity.IssuedUser = selectResult.GetColByName("Vystavil").AsString;
        // The first boolean columns. Each AsBool result goes straight into the property with no
        // conversion.
        entity.IsNotReserved = selectResult.GetColByName("NeRezervov").AsBool;
        entity.IsFixedPrices = selectResult.GetColByName("PevneCeny").AsBool;
        entity.PaymentMethod = selectResult.GetColByName("PlatPodm").AsString;
        entity.ShippingMethod = selectResult.GetColByName("Doprava").AsString;
        // CasVystave is the only column read with AsTime, so LastChangeTime is the one property
        // filled by that accessor.
        entity.LastChangeTime = selectResult.GetColByName("CasVystave").AsTime;
        entity.LastChangeDate = selectResult.GetColByName("DatumVysta").AsDateTime;
        entity.DocumentTitle = selectResult.GetColByName("Nadpis").AsString;
        entity.DateOfSettleFirst = selectResult.GetColByName("VyriditNej").AsDateTime;
        entity.DocumentType = selectResult.GetColByName("ZkratkaTyp").AsString;
        entity.ReceivedDocumentNumber = selectResult.GetColByName("PrimDoklad").AsString;
        entity.VariableSymbol = selectResult.GetColByName("VarSymbol").AsString;
        entity.BarCode = selectResult.GetColByName("BarCode").AsString;
        // Both rounding systems are ints and both rounding modes are strings, matching the pairs
        // written in the other Map.
        entity.VatRoundingSystem = selectResult.GetColByName("SizDecDPH").AsInt;
        entity.VatRoundingMode = selectResult.GetColByName("SpusobZdph").AsString;
        entity.TotalRoundingSystem = selectResult.GetColByName("SizDecCelk").AsInt;
        entity.TotalRoundingMode = selectResult.GetColByName("SpusobZclk").AsString;
        entity.IsNoteDisplayed = selectResult.GetColByName("ZobrPoznVy").AsBool;
        // The IN_ block is read with AsBool, AsInt and AsString in the same order it is written.
        entity.IN_IsNew = selectResult.GetColByName("IN_New").AsBool;
        entity.IN_DocumentId = selectResult.GetColByName("IN_ObjCis").AsInt;
        entity.IN_State = selectResult.GetColByName("IN_Stav").AsInt;
        entity.IN_IsRequestCancel = selectResult.GetColByName("IN_ReqStor").AsBool;
        entity.IN_IsConfirmCancel = selectResult.GetColByName("IN_YesStor").AsBool;
        entity.IN_Note = selectResult.GetColByName("IN_Poznamk").AsString;
        entity.IN_ShopId = selectResult.GetColByName("IN_ShopID").AsString;
        // Mena is read as a string and PocetJedn as an int before the decimal exchange rate and
        // currency totals.
        entity.Currency_FK = selectResult.GetColByName("Mena").AsString;
        entity.ExchangeRateAmount = selectResult.GetColByName("PocetJedn").AsInt;
        entity.ExchangeRate = selectResult.GetColByName("Kurs").AsDecimal;
        entity.TotalWithVat = selectResult.GetColByName("ValutKUhr").AsDecimal;
        // ValutyZak0 to ValutyZak6 fill seven base properties, and ValutyDPH1 to ValutyDPH6 below
        // fill six VAT properties.
        entity.TotalWithoutVat0 = selectResult.GetColByName("ValutyZak0").AsDecimal;
        entity.TotalWithoutVat1 = selectResult.GetColByName("ValutyZak1").AsDecimal;
        entity.TotalWithoutVat2 = selectResult.GetColByName("ValutyZak2").AsDecimal;
        entity.TotalWithoutVat3 = selectResult.GetColByName("ValutyZak3").AsDecimal;
        entity.TotalWithoutVat4 = selectResult.GetColByName("ValutyZak4").AsDecimal;
        entity.TotalWithoutVat5 = selectResult.GetColByName("ValutyZak5").AsDecimal;
        entity.TotalWithoutVat6 = selectResult.GetColByName("ValutyZak6").AsDecimal;
        entity.TotalVat_1 = selectResult.GetColByName("ValutyDPH1").AsDecimal;
        entity.TotalVat_2 = selectResult.GetColByName("ValutyDPH2").AsDecimal;
        entity.TotalVat_3 = selectResult.GetColByName("ValutyDPH3").AsDecimal;
        entity.TotalVat_4 = selectResult.GetColByName("ValutyDPH4").AsDecimal;
        entity.TotalVat_5 = selectResult.GetColByName("ValutyDPH5").AsDecimal;
        entity.TotalVat_6 = selectResult.GetColByName("ValutyDPH6").AsDecimal;
        // SazbaDPH1 to SazbaDPH6 fill VatRate1 to VatRate6, one decimal per numbered slot.
        entity.VatRate1 = selectResult.GetColByName("SazbaDPH1").AsDecimal;
        entity.VatRate2 = selectResult.GetColByName("SazbaDPH2").AsDecimal;
        entity.VatRate3 = selectResult.GetColByName("SazbaDPH3").AsDecimal;
        entity.VatRate4 = selectResult.GetColByName("SazbaDPH4").AsDecimal;
        entity.VatRate5 = selectResult.GetColByName("SazbaDPH5").AsDecimal;
        entity.VatRate6 = selectResult.GetColByName("SazbaDPH6").AsDecimal;
        entity.TransactionType = selectResult.GetColByName("TypTrans").AsString;
        entity.DeliveryTerm = selectResult.GetColByName("DodaciPodm").AsString;
        entity.TypeOfTransport = selectResult.GetColByName("DruhDopr").AsString;
        entity.DestinationDispatchCountry_FK = selectResult.GetColByName("StOdeslUrc").AsString;
        // IstatKodOd is the one column in this group read with AsInt; the others are strings.
        entity.WithoutVatIdentificationNumber = selectResult.GetColByName("IstatKodOd").AsInt;
        entity.DifferentVatIdentificationNumber = selectResult.GetColByName("IstatDIC").AsString;
        entity.Shipping_FK = selectResult.GetColByName("Prepravce").AsString;
        entity.ShippingType_FK = selectResult.GetColByName("TypZasilky").AsString;
        // ExpPojist is a decimal and sits among string shipping keys, so its accessor differs from
        // its neighbours.
        entity.Insured = selectResult.GetColByName("ExpPojist").AsDecimal;
        entity.ShippingPayroll_FK = selectResult.GetColByName("Vyplatne").AsString;
        entity.ShippingPayment_FK = selectResult.GetColByName("UhrDobirky").AsString;
        entity.ShippingClass_FK = selectResult.GetColByName("Trida").AsString;
        // Sluzby arrives as one string. Any splitting into separate service keys happens outside
        // this class.
        entity.ShippingListServices_FKs = selectResult.GetColByName("Sluzby").AsString;
        entity.OssCountry_FK = selectResult.GetColByName("StatMOSS").AsString;
        // DruhSrv, ZpusobPrij and ZpusobDod are ints, and the two amounts after them are decimals.
        entity.ServiceRepairType = selectResult.GetColByName("DruhSrv").AsInt;
        entity.ReceptionMethod = selectResult.GetColByName("ZpusobPrij").AsInt;
        entity.DeliveryMethod = selectResult.GetColByName("ZpusobDod").AsInt;
        entity.AssumedPriceRepair = selectResult.GetColByName("PredpoCena").AsDecimal;
        entity.DepositAmount = selectResult.GetColByName("ZalohaServ").AsDecimal;
        entity.Fault = selectResult.GetColByName("Zavada").AsString;
        entity.RemovalMethod = selectResult.GetColByName("ZpusobOdst").AsString;
        entity.ReceptionStatus = selectResult.GetColByName("StavPriPri").AsString;
        entity.UserField1 = selectResult.GetColByName("UzivPole1").AsString;
        entity.UserField2 = selectResult.GetColByName("UzivPole2").AsString;
        entity.UserField3 = selectResult.GetColByName("UzivPole3").AsString;
        // SrvRezim and SrvDodav are both read with AsInt.
        entity.ServiceMode = selectResult.GetColByName("SrvRezim").AsInt;
        entity.RepairSupplier_FK = selectResult.GetColByName("SrvDodav").AsInt;
        // ZakladO0 to ZakladO6 and DPHO1 to DPHO6 follow the same seven-to-six layout as the other
        // totals, ending with CelkemO.
        entity.TotalWithoutVatHc_O0 = selectResult.GetColByName("ZakladO0").AsDecimal;
        entity.TotalWithoutVatHc_O1 = selectResult.GetColByName("ZakladO1").AsDecimal;
        entity.TotalWithoutVatHc_O2 = selectResult.GetColByName("ZakladO2").AsDecimal;
        entity.TotalWithoutVatHc_O3 = selectResult.GetColByName("ZakladO3").AsDecimal;
        entity.TotalWithoutVatHc_O4 = selectResult.GetColByName("ZakladO4").AsDecimal;
        entity.TotalWithoutVatHc_O5 = selectResult.GetColByName("ZakladO5").AsDecimal;
        entity.TotalWithoutVatHc_O6 = selectResult.GetColByName("ZakladO6").AsDecimal;
        entity.TotalVatHc_O1 = selectResult.GetColByName("DPHO1").AsDecimal;
        entity.TotalVatHc_O2 = selectResult.GetColByName("DPHO2").AsDecimal;
        entity.TotalVatHc_O3 = selectResult.GetColByName("DPHO3").AsDecimal;
        entity.TotalVatHc_O4 = selectResult.GetColByName("DPHO4").AsDecimal;
        entity.TotalVatHc_O5 = selectResult.GetColByName("DPHO5").AsDecimal;
        entity.TotalVatHc_O6 = selectResult.GetColByName("DPHO6").AsDecimal;
        entity.RepairTotalWithVatHc_O = selectResult.GetColByName("CelkemO").AsDecimal;
        // The ValutZakO, ValutDPHO and ValutCelkO columns mirror the block above on the currency
        // side, all read with AsDecimal.
        entity.TotalWithoutVat_O0 = selectResult.GetColByName("ValutZakO0").AsDecimal;
        entity.TotalWithoutVat_O1 = selectResult.GetColByName("ValutZakO1").AsDecimal;
        entity.TotalWithoutVat_O2 = selectResult.GetColByName("ValutZakO2").AsDecimal;
        entity.TotalWithoutVat_O3 = selectResult.GetColByName("ValutZakO3").AsDecimal;
        entity.TotalWithoutVat_O4 = selectResult.GetColByName("ValutZakO4").AsDecimal;
        entity.TotalWithoutVat_O5 = selectResult.GetColByName("ValutZakO5").AsDecimal;
        entity.TotalWithoutVat_O6 = selectResult.GetColByName("ValutZakO6").AsDecimal;
        entity.TotalVat_O1 = selectResult.GetColByName("ValutDPHO1").AsDecimal;
        entity.TotalVat_O2 = selectResult.GetColByName("ValutDPHO2").AsDecimal;
        entity.TotalVat_O3 = selectResult.GetColByName("ValutDPHO3").AsDecimal;
        entity.TotalVat_O4 = selectResult.GetColByName("ValutDPHO4").AsDecimal;
        entity.TotalVat_O5 = selectResult.GetColByName("ValutDPHO5").AsDecimal;
        entity.TotalVat_O6 = selectResult.GetColByName("ValutDPHO6").AsDecimal;
        entity.RepairTotalWithVat_O = selectResult.GetColByName("ValutCelkO").AsDecimal;
        // FL_EOIntOb is the last column read and is an int key. New columns should be added after
        // it to keep the order matching the writing Map.
        entity.Eshop_FK = selectResult.GetColByName("FL_EOIntOb").AsInt;

        // The caller gets back the instance it passed in, now filled with every mapped column.
        return entity;
    }
}
