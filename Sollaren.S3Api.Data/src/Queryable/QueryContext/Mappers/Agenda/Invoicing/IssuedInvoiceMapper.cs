/*
 * Converts issued-invoice records in both directions between the MonS3API row and value-list forms
 * and the IssuedInvoice model. To read, the public Map(selectResult, columnNames) checks its
 * arguments, creates an empty IssuedInvoice and passes it to MapColumns. MapColumns fills each
 * property from a column looked up by its fixed name, using AsInt, AsString, AsDecimal, AsBool,
 * AsDateTime or AsTime to type the value. To write, Map(entity) adds every property back under the
 * same column name after passing it through ConvertToApiValue. The two column lists use the same
 * names in the same order, so a column that is added, renamed or retyped in one must be changed in
 * the other.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Invoicing
{
    /// <summary>
    /// Implements IModelMapper&lt;IssuedInvoice&gt; with one Map overload for each direction. The
    /// class has no fields, so nothing carries over from one call to the next and each result
    /// depends only on the arguments passed in.
    /// </summary>
    public class IssuedInvoiceMapper : IModelMapper<IssuedInvoice>
    {
        /// <summary>
        /// Builds one IssuedInvoice from the current row of selectResult. Both arguments must be
        /// non-null, or ArgumentNullException is thrown before any column is read. MapColumns looks
        /// up columns by fixed name rather than by position, so the order of columns in the row
        /// does not matter.
        /// </summary>
        public IssuedInvoice Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            // A null row is rejected here. MapColumns depends on this check, because it tests only
            // the entity argument.
            if (selectResult == null)
            {
                throw new ArgumentNullException(nameof(selectResult));
            }

            if (columnNames == null)
            {
                throw new ArgumentNullException(nameof(columnNames));
            }

            // A new model is created on every call, so each returned invoice is a separate object.
            // Any property that MapColumns does not assign keeps its IssuedInvoice default.
            var result = new IssuedInvoice();

            // MapColumns fills the new object in place and returns the same reference, which goes
            // straight back to the caller.
            return MapColumns(result, selectResult);
        }

        /// <summary>
        /// Turns an IssuedInvoice into the MonS3APIDataValueList used for writing. A null entity
        /// throws ArgumentNullException before the list is created. Each value passes through the
        /// ConvertToApiValue extension and is added under the same column name that MapColumns
        /// reads it from.
        /// </summary>
        public MonS3APIDataValueList Map(IssuedInvoice entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            // A new list is built per call. No value is computed or checked, so totals such as
            // CelkemSDPH are written exactly as the model holds them and are not compared against
            // the bases and VAT amounts.
            var dataValueList = new MonS3APIDataValueList();

            // The identifier goes out in Cislo along with every other column. The order below
            // matches MapColumns line for line, which makes a missing or misspelled name easy to
            // spot when the two lists are compared.
            dataValueList.AddValue("Cislo", entity.Id.ConvertToApiValue());
            dataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
            dataValueList.AddValue("Doklad", entity.DocumentNumber.ConvertToApiValue());
            dataValueList.AddValue("EvCisDokl", entity.RegistrationNumber.ConvertToApiValue());
            // Guid is filled with AsString on read, so the value handed to ConvertToApiValue here
            // is the model's string and not a System.Guid.
            dataValueList.AddValue("GUID", entity.Guid.ConvertToApiValue());
            dataValueList.AddValue("Storno", entity.Cancel.ConvertToApiValue());
            // The series key Rada is a string and its sequence CisRada is an int, matching the
            // accessors used to read them back.
            dataValueList.AddValue("Rada", entity.NumericalSerie_FK.ConvertToApiValue());
            dataValueList.AddValue("CisRada", entity.NumericalSerieSequence.ConvertToApiValue());
            dataValueList.AddValue("UDoklad", entity.PaymentDocumentNumber.ConvertToApiValue());
            dataValueList.AddValue("Popis", entity.Description.ConvertToApiValue());
            // Odberatel holds the _O company key as an int, while the O_ columns that follow hold
            // copied texts. Both are written independently, so changing Company_O_FK does not
            // refresh Name_O, Street_O or the other copies, and changing a copy does not touch the
            // key.
            dataValueList.AddValue("Odberatel", entity.Company_O_FK.ConvertToApiValue());
            dataValueList.AddValue("O_Nazev", entity.Name_O.ConvertToApiValue());
            dataValueList.AddValue("O_Ulice", entity.Street_O.ConvertToApiValue());
            dataValueList.AddValue("O_Mesto", entity.Municipality_O.ConvertToApiValue());
            dataValueList.AddValue("O_Psc", entity.PostalCode_O.ConvertToApiValue());
            dataValueList.AddValue("O_Stat", entity.Country_O.ConvertToApiValue());
            dataValueList.AddValue("O_ICO", entity.IdentificationNumber_O.ConvertToApiValue());
            dataValueList.AddValue("O_DIC", entity.VatIdentificationNumber_O.ConvertToApiValue());
            dataValueList.AddValue("O_DICSK", entity.VatIdentificationNumberSk_O.ConvertToApiValue());
            dataValueList.AddValue("O_Jmeno", entity.ContactPersonName_O.ConvertToApiValue());
            // The Ob-suffixed O_ columns form a second address block mapped to the _O_Ob
            // properties. They follow the same one-to-one, string-only rule as the plain O_ block.
            dataValueList.AddValue("O_NazevOb", entity.Name_O_Ob.ConvertToApiValue());
            dataValueList.AddValue("O_UliceOb", entity.Street_O_Ob.ConvertToApiValue());
            dataValueList.AddValue("O_MestoOb", entity.Municipality_O_Ob.ConvertToApiValue());
            dataValueList.AddValue("O_PscOb", entity.PostalCode_O_Ob.ConvertToApiValue());
            dataValueList.AddValue("O_StatOb", entity.Country_O_Ob.ConvertToApiValue());
            // KonecPrij starts the _K block with an int key followed by string copies. Like
            // Odberatel, it is written as is, with no lookup against the copies.
            dataValueList.AddValue("KonecPrij", entity.Company_K_FK.ConvertToApiValue());
            dataValueList.AddValue("K_Nazev", entity.Name_K.ConvertToApiValue());
            dataValueList.AddValue("K_Ulice", entity.Street_K.ConvertToApiValue());
            dataValueList.AddValue("K_Mesto", entity.Municipality_K.ConvertToApiValue());
            dataValueList.AddValue("K_Psc", entity.PostalCode_K.ConvertToApiValue());
            dataValueList.AddValue("K_Stat", entity.Country_K.ConvertToApiValue());
            dataValueList.AddValue("K_Jmeno", entity.ContactPersonName_K.ConvertToApiValue());
            // The D_ block is all strings, covering name, address and the identification numbers
            // as well as the contact numbers.
            dataValueList.AddValue("D_Nazev", entity.Name_D.ConvertToApiValue());
            dataValueList.AddValue("D_Ulice", entity.Street_D.ConvertToApiValue());
            dataValueList.AddValue("D_Mesto", entity.Municipality_D.ConvertToApiValue());
            dataValueList.AddValue("D_Psc", entity.PostalCode_D.ConvertToApiValue());
            dataValueList.AddValue("D_Stat", entity.Country_D.ConvertToApiValue());
            // Phone and fax numbers are each split into a prefix column, a number column and a
            // Klap column; mobile numbers have a prefix and a number column. The mapper never
            // joins or splits these parts.
            dataValueList.AddValue("D_TelPred", entity.PhonePrefix_D.ConvertToApiValue());
            dataValueList.AddValue("D_TelCislo", entity.PhoneNumber_D.ConvertToApiValue());
            dataValueList.AddValue("D_TelKlap", entity.PhoneClapper_D.ConvertToApiValue());
            dataValueList.AddValue("D_FaxPred", entity.FaxPrefix_D.ConvertToApiValue());
            dataValueList.AddValue("D_FaxCislo", entity.FaxNumber_D.ConvertToApiValue());
            dataValueList.AddValue("D_FaxKlap", entity.FaxClapper_D.ConvertToApiValue());
            dataValueList.AddValue("D_MobilPre", entity.MobilePrefix_D.ConvertToApiValue());
            dataValueList.AddValue("D_MobilCis", entity.MobileNumber_D.ConvertToApiValue());
            dataValueList.AddValue("D_EMail", entity.Email_D.ConvertToApiValue());
            dataValueList.AddValue("D_WWW", entity.Www_D.ConvertToApiValue());
            dataValueList.AddValue("D_ICO", entity.IdentificationNumber_D.ConvertToApiValue());
            dataValueList.AddValue("D_DIC", entity.VatIdentificationNumber_D.ConvertToApiValue());
            dataValueList.AddValue("D_DanIC", entity.VatIdentificationNumberSk_D.ConvertToApiValue());
            dataValueList.AddValue("D_NazevOb", entity.Name_D_Ob.ConvertToApiValue());
            dataValueList.AddValue("D_UliceOb", entity.Street_D_Ob.ConvertToApiValue());
            dataValueList.AddValue("D_MestoOb", entity.Municipality_D_Ob.ConvertToApiValue());
            dataValueList.AddValue("D_PscOb", entity.PostalCode_D_Ob.ConvertToApiValue());
            dataValueList.AddValue("D_StatOb", entity.Country_D_Ob.ConvertToApiValue());
            // KontOsoba and FL_AdresaP are int keys (ContactPerson_O_FK and Branch_K_FK). Telefon
            // and EMail after them are invoice-level strings, separate from D_TelCislo and
            // D_EMail.
            dataValueList.AddValue("KontOsoba", entity.ContactPerson_O_FK.ConvertToApiValue());
            dataValueList.AddValue("FL_AdresaP", entity.Branch_K_FK.ConvertToApiValue());
            dataValueList.AddValue("Telefon", entity.PhoneNumber.ConvertToApiValue());
            dataValueList.AddValue("EMail", entity.Email.ConvertToApiValue());
            // Six date columns in a row, each read back with AsDateTime, so their model values
            // need to be DateTime-compatible in both directions.
            dataValueList.AddValue("Vystaveno", entity.DateOfIssue.ConvertToApiValue());
            dataValueList.AddValue("DatUcPr", entity.DateOfAccountingEvent.ConvertToApiValue());
            dataValueList.AddValue("PlnenoDPH", entity.DateOfTaxing.ConvertToApiValue());
            dataValueList.AddValue("Splatno", entity.DateOfMaturity.ConvertToApiValue());
            dataValueList.AddValue("Uhrazeno", entity.DateOfPayment.ConvertToApiValue());
            dataValueList.AddValue("Doruceno", entity.DateOfVatApplication.ConvertToApiValue());
            dataValueList.AddValue("KonstSym", entity.ConstantSymbol_FK.ConvertToApiValue());
            dataValueList.AddValue("KodDPH", entity.VatClassification_FK.ConvertToApiValue());
            // ZjednD is a bool flag. Like Dobropis, Vyuctovano and FlagDel, it is read with AsBool
            // and written through ConvertToApiValue like any other value.
            dataValueList.AddValue("ZjednD", entity.IsSimplifiedTaxReceipt.ConvertToApiValue());
            // VarSymbol, SpecSymbol and ParSymbol are held as strings in the model, not numbers,
            // and are read back with AsString.
            dataValueList.AddValue("VarSymbol", entity.VariableSymbol.ConvertToApiValue());
            dataValueList.AddValue("SpecSymbol", entity.SpecificSymbol.ConvertToApiValue());
            dataValueList.AddValue("ParSymbol", entity.PairingSymbol.ConvertToApiValue());
            dataValueList.AddValue("Zakazka", entity.JobOrder_FK.ConvertToApiValue());
            dataValueList.AddValue("CObjednavk", entity.OrderNumber.ConvertToApiValue());
            dataValueList.AddValue("Ucet", entity.PayOn_FK.ConvertToApiValue());
            // Druh, Dobropis and DobrDUZP hold the invoice type text, the credit-note flag and its
            // date as three independent values. Setting one does not change the others.
            dataValueList.AddValue("Druh", entity.InvoiceType.ConvertToApiValue());
            dataValueList.AddValue("Dobropis", entity.IsCreditNote.ConvertToApiValue());
            dataValueList.AddValue("DobrDUZP", entity.DateOfCreditNote.ConvertToApiValue());
            dataValueList.AddValue("CisloUctu", entity.AccountNumber.ConvertToApiValue());
            dataValueList.AddValue("KodBanky", entity.BankCode.ConvertToApiValue());
            dataValueList.AddValue("NazevBanky", entity.BankName.ConvertToApiValue());
            // OdbBanSpoj is an int key, unlike CisloUctu, KodBanky and NazevBanky, which are
            // strings written just above it.
            dataValueList.AddValue("OdbBanSpoj", entity.BankAccount_O_FK.ConvertToApiValue());
            dataValueList.AddValue("ZpDopravy", entity.ShippingMethod.ConvertToApiValue());
            dataValueList.AddValue("Uhrada", entity.PaymentMethod.ConvertToApiValue());
            dataValueList.AddValue("PredKontac", entity.AccountAssignment_FK.ConvertToApiValue());
            dataValueList.AddValue("Cinnost", entity.Operation_FK.ConvertToApiValue());
            dataValueList.AddValue("BarCode", entity.BarCode.ConvertToApiValue());
            // Six rates, SazbaDPH1 to SazbaDPH6, are read back with AsDecimal. For n from 1 to 6,
            // rate n shares its index with Zaklad_n, DPH_n, ValutyZakn and ValutyDPHn.
            dataValueList.AddValue("SazbaDPH1", entity.VatRate_1.ConvertToApiValue());
            dataValueList.AddValue("SazbaDPH2", entity.VatRate_2.ConvertToApiValue());
            dataValueList.AddValue("SazbaDPH3", entity.VatRate_3.ConvertToApiValue());
            dataValueList.AddValue("SazbaDPH4", entity.VatRate_4.ConvertToApiValue());
            dataValueList.AddValue("SazbaDPH5", entity.VatRate_5.ConvertToApiValue());
            dataValueList.AddValue("SazbaDPH6", entity.VatRate_6.ConvertToApiValue());
            // KUhradeSDP and Proplatit fill the Hc amount pair. Their counterparts without Hc are
            // ValutyKUhr and ValutyProp further down, and neither pair is derived from the other.
            dataValueList.AddValue("KUhradeSDP", entity.AmountToPayHc.ConvertToApiValue());
            dataValueList.AddValue("Proplatit", entity.RemainingAmountToPayHc.ConvertToApiValue());
            dataValueList.AddValue("Vyuctovano", entity.IsBilled.ConvertToApiValue());
            dataValueList.AddValue("SlevaPol", entity.PercentageDiscount.ConvertToApiValue());
            // There are seven bases, Zaklad_0 to Zaklad_6, but only six VAT columns, DPH_1 to
            // DPH_6, so index 0 has no rate or VAT partner. For example, TotalWithoutVatHc_0 = 100
            // writes Zaklad_0 = 100 and nothing under any DPH_0 name.
            dataValueList.AddValue("Zaklad_0", entity.TotalWithoutVatHc_0.ConvertToApiValue());
            dataValueList.AddValue("Zaklad_1", entity.TotalWithoutVatHc_1.ConvertToApiValue());
            dataValueList.AddValue("Zaklad_2", entity.TotalWithoutVatHc_2.ConvertToApiValue());
            dataValueList.AddValue("Zaklad_3", entity.TotalWithoutVatHc_3.ConvertToApiValue());
            dataValueList.AddValue("Zaklad_4", entity.TotalWithoutVatHc_4.ConvertToApiValue());
            dataValueList.AddValue("Zaklad_5", entity.TotalWithoutVatHc_5.ConvertToApiValue());
            dataValueList.AddValue("Zaklad_6", entity.TotalWithoutVatHc_6.ConvertToApiValue());
            dataValueList.AddValue("DPH_1", entity.TotalVatHc_1.ConvertToApiValue());
            dataValueList.AddValue("DPH_2", entity.TotalVatHc_2.ConvertToApiValue());
            dataValueList.AddValue("DPH_3", entity.TotalVatHc_3.ConvertToApiValue());
            dataValueList.AddValue("DPH_4", entity.TotalVatHc_4.ConvertToApiValue());
            dataValueList.AddValue("DPH_5", entity.TotalVatHc_5.ConvertToApiValue());
            dataValueList.AddValue("DPH_6", entity.TotalVatHc_6.ConvertToApiValue());
            // CelkemSDPH is written as stored. With Zaklad_0 = 100, Zaklad_1 = 200 and DPH_1 = 42,
            // nothing here checks that it equals 342.
            dataValueList.AddValue("CelkemSDPH", entity.TotalWithVatHc.ConvertToApiValue());
            dataValueList.AddValue("KorekceCen", entity.IsPriceCorrection.ConvertToApiValue());
            dataValueList.AddValue("Typ", entity.DocumentType.ConvertToApiValue());
            dataValueList.AddValue("Vystavil", entity.IssuedUser.ConvertToApiValue());
            // The last-change moment is split across two columns: DatVyst carries LastChangeDate
            // and CasVyst carries LastChangeTime. A caller that needs one point in time has to
            // combine the two.
            dataValueList.AddValue("DatVyst", entity.LastChangeDate.ConvertToApiValue());
            dataValueList.AddValue("CasVyst", entity.LastChangeTime.ConvertToApiValue());
            dataValueList.AddValue("Stredisko", entity.Centre_FK.ConvertToApiValue());
            // There are four free-text blocks, before and after prices, for the invoice and for
            // the delivery note. FDLPFromFa and FDLZFromFa are separate bool flags, and the mapper
            // does not copy invoice text into delivery-note text when they are set.
            dataValueList.AddValue("TextPredFa", entity.InvoiceTextBeforePrices.ConvertToApiValue());
            dataValueList.AddValue("TextZaFa", entity.InvoiceTextBehindPrices.ConvertToApiValue());
            dataValueList.AddValue("TextPredDL", entity.DeliveryNoteTextBeforePrices.ConvertToApiValue());
            dataValueList.AddValue("TextZaDL", entity.DeliveryNoteTextBehindPrices.ConvertToApiValue());
            dataValueList.AddValue("FDLPFromFa", entity.IsTextBeforePricesFromInvoice.ConvertToApiValue());
            dataValueList.AddValue("FDLZFromFa", entity.IsTextBehindPricesFromInvoice.ConvertToApiValue());
            // DateUpom1, DateUpom2 and DateUpomL are independent date columns. UpomPocet at the
            // end of the list holds MaxReminderCount as an int and is not counted from these
            // dates.
            dataValueList.AddValue("DateUpom1", entity.DateOfFirstReminder.ConvertToApiValue());
            dataValueList.AddValue("DateUpom2", entity.DateOfSecondReminder.ConvertToApiValue());
            dataValueList.AddValue("DateUpomL", entity.DateOfLastReminder.ConvertToApiValue());
            // FlagDel is written like any other value. Setting IsDeleted only changes this column
            // in the outgoing list; this mapper removes nothing itself.
            dataValueList.AddValue("FlagDel", entity.IsDeleted.ConvertToApiValue());
            // In the currency group, Mena is a string key, PocetJedn is an int and Kurs is a
            // decimal. None of them is used here to convert between the Hc amounts and the Valuty
            // amounts.
            dataValueList.AddValue("Mena", entity.Currency_FK.ConvertToApiValue());
            dataValueList.AddValue("PocetJedn", entity.ExchangeRateAmount.ConvertToApiValue());
            dataValueList.AddValue("Kurs", entity.ExchangeRate.ConvertToApiValue());
            dataValueList.AddValue("ValutyKUhr", entity.AmountToPay.ConvertToApiValue());
            dataValueList.AddValue("ValutyProp", entity.RemainingAmountToPay.ConvertToApiValue());
            // ValutyZak0 to ValutyZak6 and ValutyDPH1 to ValutyDPH6 mirror the Zaklad_ and DPH_
            // layout above, including the missing VAT column at index 0.
            dataValueList.AddValue("ValutyZak0", entity.TotalWithoutVat_0.ConvertToApiValue());
            dataValueList.AddValue("ValutyZak1", entity.TotalWithoutVat_1.ConvertToApiValue());
            dataValueList.AddValue("ValutyZak2", entity.TotalWithoutVat_2.ConvertToApiValue());
            dataValueList.AddValue("ValutyZak3", entity.TotalWithoutVat_3.ConvertToApiValue());
            dataValueList.AddValue("ValutyZak4", entity.TotalWithoutVat_4.ConvertToApiValue());
            dataValueList.AddValue("ValutyZak5", entity.TotalWithoutVat_5.ConvertToApiValue());
            dataValueList.AddValue("ValutyZak6", entity.TotalWithoutVat_6.ConvertToApiValue());
            dataValueList.AddValue("ValutyDPH1", entity.TotalVat_1.ConvertToApiValue());
            dataValueList.AddValue("ValutyDPH2", entity.TotalVat_2.ConvertToApiValue());
            dataValueList.AddValue("ValutyDPH3", entity.TotalVat_3.ConvertToApiValue());
            dataValueList.AddValue("ValutyDPH4", entity.TotalVat_4.ConvertToApiValue());
            dataValueList.AddValue("ValutyDPH5", entity.TotalVat_5.ConvertToApiValue());
            dataValueList.AddValue("ValutyDPH6", entity.TotalVat_6.ConvertToApiValue());
            dataValueList.AddValue("DatSkPoh", entity.DateOfStockMovement.ConvertToApiValue());
            dataValueList.AddValue("Uzamceni", entity.IsLock.ConvertToApiValue());
            // SumZaloha and SumZalohaC repeat the split between the Hc and non-Hc amounts, this
            // time for advances.
            dataValueList.AddValue("SumZaloha", entity.AmountOfAdvancesHc.ConvertToApiValue());
            dataValueList.AddValue("SumZalohaC", entity.AmountOfAdvances.ConvertToApiValue());
            // TypTrans, DodaciPodm, DruhDopr and StOdeslUrc are strings. IstatKodOd is the
            // exception in this run: it carries WithoutVatIdentificationNumber as an int, while
            // IstatDIC beside it is a string.
            dataValueList.AddValue("TypTrans", entity.TransactionType.ConvertToApiValue());
            dataValueList.AddValue("DodaciPodm", entity.DeliveryTerm.ConvertToApiValue());
            dataValueList.AddValue("DruhDopr", entity.TypeOfTransport.ConvertToApiValue());
            dataValueList.AddValue("StOdeslUrc", entity.DestinationCountry_FK.ConvertToApiValue());
            dataValueList.AddValue("IstatKodOd", entity.WithoutVatIdentificationNumber.ConvertToApiValue());
            dataValueList.AddValue("IstatDIC", entity.DifferentVatIdentificationNumber.ConvertToApiValue());
            // DopravTuz and DopravZahr are decimal amounts, and DatumITS is a date.
            dataValueList.AddValue("DopravTuz", entity.DomesticTransport.ConvertToApiValue());
            dataValueList.AddValue("DopravZahr", entity.ForeignTransport.ConvertToApiValue());
            dataValueList.AddValue("DatumITS", entity.DateOfIntrastat.ConvertToApiValue());
            // iDoklAgend and iDokladID are both ints on read and on write.
            dataValueList.AddValue("iDoklAgend", entity.IdokladAgenda.ConvertToApiValue());
            dataValueList.AddValue("iDokladID", entity.IdokladDocumentId.ConvertToApiValue());
            // Prepravce, TypZasilky, Vyplatne, UhrDobirky and Trida are string keys, and ExpPoist
            // is a decimal. Sluzby carries ShippingListServices_FKs as a single string, so
            // whatever list it holds keeps the string's own format.
            dataValueList.AddValue("Prepravce", entity.Shipping_FK.ConvertToApiValue());
            dataValueList.AddValue("TypZasilky", entity.ShippingType_FK.ConvertToApiValue());
            dataValueList.AddValue("ExpPoist", entity.Insured.ConvertToApiValue());
            dataValueList.AddValue("Vyplatne", entity.ShippingPayroll_FK.ConvertToApiValue());
            dataValueList.AddValue("UhrDobirky", entity.ShippingPayment_FK.ConvertToApiValue());
            dataValueList.AddValue("Trida", entity.ShippingClass_FK.ConvertToApiValue());
            dataValueList.AddValue("Sluzby", entity.ShippingListServices_FKs.ConvertToApiValue());
            dataValueList.AddValue("PuvCDokl", entity.OriginalDocumentNumber.ConvertToApiValue());
            dataValueList.AddValue("StatMOSS", entity.OssCountry_FK.ConvertToApiValue());
            dataValueList.AddValue("Neuctovat", entity.IsNotAccounting.ConvertToApiValue());
            // The IN_ columns map to the _IN properties: two bools, an int and two strings.
            // FL_EOIntOb after them is the int Eshop_FK.
            dataValueList.AddValue("IN_New", entity.IsNew_IN.ConvertToApiValue());
            dataValueList.AddValue("IN_FakCis", entity.DocumentId_IN.ConvertToApiValue());
            dataValueList.AddValue("IN_ReqStor", entity.IsRequestCancel_IN.ConvertToApiValue());
            dataValueList.AddValue("IN_Poznamk", entity.Note_IN.ConvertToApiValue());
            dataValueList.AddValue("IN_ShopID", entity.ShopId_IN.ConvertToApiValue());
            dataValueList.AddValue("FL_EOIntOb", entity.Eshop_FK.ConvertToApiValue());
            // PlnenDPH is filled from VatMode, which is read back with AsInt.
            dataValueList.AddValue("PlnenDPH", entity.VatMode.ConvertToApiValue());
            dataValueList.AddValue("UpomPocet", entity.MaxReminderCount.ConvertToApiValue());

            // The finished list goes back to the caller; this method does not write it anywhere
            // itself.
            return dataValueList;
        }

        /// <summary>
        /// Copies each named column of the current row into entity and returns that same instance.
        /// Only entity is null-checked; selectResult is assumed non-null, which holds when the call
        /// comes from the public Map. Each line uses the accessor that matches the property's type,
        /// so if a property's type changes, its accessor here and its write line in Map(entity)
        /// must change too.
        /// </summary>
        private IssuedInvoice MapColumns(IssuedInvoice entity, MonS3APIDataSelectResult selectResult)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            // Cislo fills Id. The read order here follows the write list, so a new line added here
            // belongs in the same position there.
            entity.Id = selectResult.GetColByName("Cislo").AsInt;
            entity.Year = selectResult.GetColByName("Year").AsInt;
            entity.DocumentNumber = selectResult.GetColByName("Doklad").AsString;
            entity.RegistrationNumber = selectResult.GetColByName("EvCisDokl").AsString;
            entity.Guid = selectResult.GetColByName("GUID").AsString;
            entity.Cancel = selectResult.GetColByName("Storno").AsInt;
            entity.NumericalSerie_FK = selectResult.GetColByName("Rada").AsString;
            entity.NumericalSerieSequence = selectResult.GetColByName("CisRada").AsInt;
            entity.PaymentDocumentNumber = selectResult.GetColByName("UDoklad").AsString;
            entity.Description = selectResult.GetColByName("Popis").AsString;
            // The _O key is read with AsInt, and the copied O_ texts are read with AsString.
            entity.Company_O_FK = selectResult.GetColByName("Odberatel").AsInt;
            entity.Name_O = selectResult.GetColByName("O_Nazev").AsString;
            entity.Street_O = selectResult.GetColByName("O_Ulice").AsString;
            entity.Municipality_O = selectResult.GetColByName("O_Mesto").AsString;
            entity.PostalCode_O = selectResult.GetColByName("O_Psc").AsString;
            entity.Country_O = selectResult.GetColByName("O_Stat").AsString;
            entity.IdentificationNumber_O = selectResult.GetColByName("O_ICO").AsString;
            entity.VatIdentificationNumber_O = selectResult.GetColByName("O_DIC").AsString;
            entity.VatIdentificationNumberSk_O = selectResult.GetColByName("O_DICSK").AsString;
            entity.ContactPersonName_O = selectResult.GetColByName("O_Jmeno").AsString;
            entity.Name_O_Ob = selectResult.GetColByName("O_NazevOb").AsString;
            entity.Street_O_Ob = selectResult.GetColByName("O_UliceOb").AsString;
            entity.Municipality_O_Ob = selectResult.GetColByName("O_MestoOb").AsString;
            entity.PostalCode_O_Ob = selectResult.GetColByName("O_PscOb").AsString;
            entity.Country_O_Ob = selectResult.GetColByName("O_StatOb").AsString;
            entity.Company_K_FK = selectResult.GetColByName("KonecPrij").AsInt;
            entity.Name_K = selectResult.GetColByName("K_Nazev").AsString;
            entity.Street_K = selectResult.GetColByName("K_Ulice").AsString;
            entity.Municipality_K = selectResult.GetColByName("K_Mesto").AsString;
            entity.PostalCode_K = selectResult.GetColByName("K_Psc").AsString;
            entity.Country_K = selectResult.GetColByName("K_Stat").AsString;
            entity.ContactPersonName_K = selectResult.GetColByName("K_Jmeno").AsString;
            entity.Name_D = selectResult.GetColByName("D_Nazev").AsString;
            entity.Street_D = selectResult.GetColByName("D_Ulice").AsString;
            entity.Municipality_D = selectResult.GetColByName("D_Mesto").AsString;
            entity.PostalCode_D = selectResult.GetColByName("D_Psc").AsString;
            entity.Country_D = selectResult.GetColByName("D_Stat").AsString;
            entity.PhonePrefix_D = selectResult.GetColByName("D_TelPred").AsString;
            entity.PhoneNumber_D = selectResult.GetColByName("D_TelCislo").AsString;
            entity.PhoneClapper_D = selectResult.GetColByName("D_TelKlap").AsString;
            entity.FaxPrefix_D = selectResult.GetColByName("D_FaxPred").AsString;
            entity.FaxNumber_D = selectResult.GetColByName("D_FaxCislo").AsString;
            entity.FaxClapper_D = selectResult.GetColByName("D_FaxKlap").AsString;
            entity.MobilePrefix_D = selectResult.GetColByName("D_MobilPre").AsString;
            entity.MobileNumber_D = selectResult.GetColByName("D_MobilCis").AsString;
            entity.Email_D = selectResult.GetColByName("D_EMail").AsString;
            entity.Www_D = selectResult.GetColByName("D_WWW").AsString;
            entity.IdentificationNumber_D = selectResult.GetColByName("D_ICO").AsString;
            entity.VatIdentificationNumber_D = selectResult.GetColByName("D_DIC").AsString;
            entity.VatIdentificationNumberSk_D = selectResult.GetColByName("D_DanIC").AsString;
            entity.Name_D_Ob = selectResult.GetColByName("D_NazevOb").AsString;
            entity.Street_D_Ob = selectResult.GetColByName("D_UliceOb").AsString;
            entity.Municipality_D_Ob = selectResult.GetColByName("D_MestoOb").AsString;
            entity.PostalCode_D_Ob = selectResult.GetColByName("D_PscOb").AsString;
            entity.Country_D_Ob = selectResult.GetColByName("D_StatOb").AsString;
            // KontOsoba and FL_AdresaP come back as ints, matching how they are written.
            entity.ContactPerson_O_FK = selectResult.GetColByName("KontOsoba").AsInt;
            entity.Branch_K_FK = selectResult.GetColByName("FL_AdresaP").AsInt;
            entity.PhoneNumber = selectResult.GetColByName("Telefon").AsString;
            entity.Email = selectResult.GetColByName("EMail").AsString;
            entity.DateOfIssue = selectResult.GetColByName("Vystaveno").AsDateTime;
            entity.DateOfAccountingEvent = selectResult.GetColByName("DatUcPr").AsDateTime;
            entity.DateOfTaxing = selectResult.GetColByName("PlnenoDPH").AsDateTime;
            entity.DateOfMaturity = selectResult.GetColByName("Splatno").AsDateTime;
            entity.DateOfPayment = selectResult.GetColByName("Uhrazeno").AsDateTime;
            entity.DateOfVatApplication = selectResult.GetColByName("Doruceno").AsDateTime;
            entity.ConstantSymbol_FK = selectResult.GetColByName("KonstSym").AsString;
            entity.VatClassification_FK = selectResult.GetColByName("KodDPH").AsString;
            entity.IsSimplifiedTaxReceipt = selectResult.GetColByName("ZjednD").AsBool;
            entity.VariableSymbol = selectResult.GetColByName("VarSymbol").AsString;
            entity.SpecificSymbol = selectResult.GetColByName("SpecSymbol").AsString;
            entity.PairingSymbol = selectResult.GetColByName("ParSymbol").AsString;
            entity.JobOrder_FK = selectResult.GetColByName("Zakazka").AsString;
            entity.OrderNumber = selectResult.GetColByName("CObjednavk").AsString;
            entity.PayOn_FK = selectResult.GetColByName("Ucet").AsString;
            entity.InvoiceType = selectResult.GetColByName("Druh").AsString;
            entity.IsCreditNote = selectResult.GetColByName("Dobropis").AsBool;
            entity.DateOfCreditNote = selectResult.GetColByName("DobrDUZP").AsDateTime;
            entity.AccountNumber = selectResult.GetColByName("CisloUctu").AsString;
            entity.BankCode = selectResult.GetColByName("KodBanky").AsString;
            entity.BankName = selectResult.GetColByName("NazevBanky").AsString;
            entity.BankAccount_O_FK = selectResult.GetColByName("OdbBanSpoj").AsInt;
            entity.ShippingMethod = selectResult.GetColByName("ZpDopravy").AsString;
            entity.PaymentMethod = selectResult.GetColByName("Uhrada").AsString;
            entity.AccountAssignment_FK = selectResult.GetColByName("PredKontac").AsString;
            entity.Operation_FK = selectResult.GetColByName("Cinnost").AsString;
            entity.BarCode = selectResult.GetColByName("BarCode").AsString;
            // The rates and every amount from here on are read with AsDecimal.
            entity.VatRate_1 = selectResult.GetColByName("SazbaDPH1").AsDecimal;
            entity.VatRate_2 = selectResult.GetColByName("SazbaDPH2").AsDecimal;
            entity.VatRate_3 = selectResult.GetColByName("SazbaDPH3").AsDecimal;
            entity.VatRate_4 = selectResult.GetColByName("SazbaDPH4").AsDecimal;
            entity.VatRate_5 = selectResult.GetColByName("SazbaDPH5").AsDecimal;
            entity.VatRate_6 = selectResult.GetColByName("SazbaDPH6").AsDecimal;
            entity.AmountToPayHc = selectResult.GetColByName("KUhradeSDP").AsDecimal;
            entity.RemainingAmountToPayHc = selectResult.GetColByName("Proplatit").AsDecimal;
            entity.IsBilled = selectResult.GetColByName("Vyuctovano").AsBool;
            entity.PercentageDiscount = selectResult.GetColByName("SlevaPol").AsDecimal;
            // Bases run from index 0 to 6, while the VAT amounts below start at index 1.
            entity.TotalWithoutVatHc_0 = selectResult.GetColByName("Zaklad_0").AsDecimal;
            entity.TotalWithoutVatHc_1 = selectResult.GetColByName("Zaklad_1").AsDecimal;
            entity.TotalWithoutVatHc_2 = selectResult.GetColByName("Zaklad_2").AsDecimal;
            entity.TotalWithoutVatHc_3 = selectResult.GetColByName("Zaklad_3").AsDecimal;
            entity.TotalWithoutVatHc_4 = selectResult.GetColByName("Zaklad_4").AsDecimal;
            entity.TotalWithoutVatHc_5 = selectResult.GetColByName("Zaklad_5").AsDecimal;
            entity.TotalWithoutVatHc_6 = selectResult.GetColByName("Zaklad_6").AsDecimal;
            entity.TotalVatHc_1 = selectResult.GetColByName("DPH_1").AsDecimal;
            entity.TotalVatHc_2 = selectResult.GetColByName("DPH_2").AsDecimal;
            entity.TotalVatHc_3 = selectResult.GetColByName("DPH_3").AsDecimal;
            entity.TotalVatHc_4 = selectResult.GetColByName("DPH_4").AsDecimal;
            entity.TotalVatHc_5 = selectResult.GetColByName("DPH_5").AsDecimal;
            entity.TotalVatHc_6 = selectResult.GetColByName("DPH_6").AsDecimal;
            entity.TotalWithVatHc = selectResult.GetColByName("CelkemSDPH").AsDecimal;
            entity.IsPriceCorrection = selectResult.GetColByName("KorekceCen").AsBool;
            entity.DocumentType = selectResult.GetColByName("Typ").AsString;
            entity.IssuedUser = selectResult.GetColByName("Vystavil").AsString;
            // LastChangeDate uses AsDateTime, while the next line is the only AsTime read in this
            // method. Swapping the two would put the wrong part of the change moment into each
            // property.
            entity.LastChangeDate = selectResult.GetColByName("DatVyst").AsDateTime;
            entity.LastChangeTime = selectResult.GetColByName("CasVyst").AsTime;
            entity.Centre_FK = selectResult.GetColByName("Stredisko").AsString;
            entity.InvoiceTextBeforePrices = selectResult.GetColByName("TextPredFa").AsString;
            entity.InvoiceTextBehindPrices = selectResult.GetColByName("TextZaFa").AsString;
            entity.DeliveryNoteTextBeforePrices = selectResult.GetColByName("TextPredDL").AsString;
            entity.DeliveryNoteTextBehindPrices = selectResult.GetColByName("TextZaDL").AsString;
            entity.IsTextBeforePricesFromInvoice = selectResult.GetColByName("FDLPFromFa").AsBool;
            entity.IsTextBehindPricesFromInvoice = selectResult.GetColByName("FDLZFromFa").AsBool;
            entity.DateOfFirstReminder = selectResult.GetColByName("DateUpom1").AsDateTime;
            entity.DateOfSecondReminder = selectResult.GetColByName("DateUpom2").AsDateTime;
            entity.DateOfLastReminder = selectResult.GetColByName("DateUpomL").AsDateTime;
            // FlagDel is read as a plain bool, so a row with it set is still mapped in full;
            // nothing here skips deleted rows.
            entity.IsDeleted = selectResult.GetColByName("FlagDel").AsBool;
            entity.Currency_FK = selectResult.GetColByName("Mena").AsString;
            // PocetJedn is the one int in the currency group; Kurs next to it is a decimal.
            entity.ExchangeRateAmount = selectResult.GetColByName("PocetJedn").AsInt;
            entity.ExchangeRate = selectResult.GetColByName("Kurs").AsDecimal;
            entity.AmountToPay = selectResult.GetColByName("ValutyKUhr").AsDecimal;
            entity.RemainingAmountToPay = selectResult.GetColByName("ValutyProp").AsDecimal;
            entity.TotalWithoutVat_0 = selectResult.GetColByName("ValutyZak0").AsDecimal;
            entity.TotalWithoutVat_1 = selectResult.GetColByName("ValutyZak1").AsDecimal;
            entity.TotalWithoutVat_2 = selectResult.GetColByName("ValutyZak2").AsDecimal;
            entity.TotalWithoutVat_3 = selectResult.GetColByName("ValutyZak3").AsDecimal;
            entity.TotalWithoutVat_4 = selectResult.GetColByName("ValutyZak4").AsDecimal;
            entity.TotalWithoutVat_5 = selectResult.GetColByName("ValutyZak5").AsDecimal;
            entity.TotalWithoutVat_6 = selectResult.GetColByName("ValutyZak6").AsDecimal;
            entity.TotalVat_1 = selectResult.GetColByName("ValutyDPH1").AsDecimal;
            entity.TotalVat_2 = selectResult.GetColByName("ValutyDPH2").AsDecimal;
            entity.TotalVat_3 = selectResult.GetColByName("ValutyDPH3").AsDecimal;
            entity.TotalVat_4 = selectResult.GetColByName("ValutyDPH4").AsDecimal;
            entity.TotalVat_5 = selectResult.GetColByName("ValutyDPH5").AsDecimal;
            entity.TotalVat_6 = selectResult.GetColByName("ValutyDPH6").AsDecimal;
            entity.DateOfStockMovement = selectResult.GetColByName("DatSkPoh").AsDateTime;
            entity.IsLock = selectResult.GetColByName("Uzamceni").AsBool;
            entity.AmountOfAdvancesHc = selectResult.GetColByName("SumZaloha").AsDecimal;
            entity.AmountOfAdvances = selectResult.GetColByName("SumZalohaC").AsDecimal;
            entity.TransactionType = selectResult.GetColByName("TypTrans").AsString;
            entity.DeliveryTerm = selectResult.GetColByName("DodaciPodm").AsString;
            entity.TypeOfTransport = selectResult.GetColByName("DruhDopr").AsString;
            entity.DestinationCountry_FK = selectResult.GetColByName("StOdeslUrc").AsString;
            // IstatKodOd is read with AsInt and IstatDIC with AsString, matching the accessors
            // their write lines expect.
            entity.WithoutVatIdentificationNumber = selectResult.GetColByName("IstatKodOd").AsInt;
            entity.DifferentVatIdentificationNumber = selectResult.GetColByName("IstatDIC").AsString;
            entity.DomesticTransport = selectResult.GetColByName("DopravTuz").AsDecimal;
            entity.ForeignTransport = selectResult.GetColByName("DopravZahr").AsDecimal;
            entity.DateOfIntrastat = selectResult.GetColByName("DatumITS").AsDateTime;
            entity.IdokladAgenda = selectResult.GetColByName("iDoklAgend").AsInt;
            entity.IdokladDocumentId = selectResult.GetColByName("iDokladID").AsInt;
            entity.Shipping_FK = selectResult.GetColByName("Prepravce").AsString;
            entity.ShippingType_FK = selectResult.GetColByName("TypZasilky").AsString;
            entity.Insured = selectResult.GetColByName("ExpPoist").AsDecimal;
            entity.ShippingPayroll_FK = selectResult.GetColByName("Vyplatne").AsString;
            entity.ShippingPayment_FK = selectResult.GetColByName("UhrDobirky").AsString;
            entity.ShippingClass_FK = selectResult.GetColByName("Trida").AsString;
            // Sluzby arrives as one string and is not split into separate keys here.
            entity.ShippingListServices_FKs = selectResult.GetColByName("Sluzby").AsString;
            entity.OriginalDocumentNumber = selectResult.GetColByName("PuvCDokl").AsString;
            entity.OssCountry_FK = selectResult.GetColByName("StatMOSS").AsString;
            entity.IsNotAccounting = selectResult.GetColByName("Neuctovat").AsBool;
            entity.IsNew_IN = selectResult.GetColByName("IN_New").AsBool;
            // IN_FakCis is the only int among the IN_ columns; the others are read as bools and
            // strings.
            entity.DocumentId_IN = selectResult.GetColByName("IN_FakCis").AsInt;
            entity.IsRequestCancel_IN = selectResult.GetColByName("IN_ReqStor").AsBool;
            entity.Note_IN = selectResult.GetColByName("IN_Poznamk").AsString;
            entity.ShopId_IN = selectResult.GetColByName("IN_ShopID").AsString;
            entity.Eshop_FK = selectResult.GetColByName("FL_EOIntOb").AsInt;
            entity.VatMode = selectResult.GetColByName("PlnenDPH").AsInt;
            // UpomPocet is the last column in both lists.
            entity.MaxReminderCount = selectResult.GetColByName("UpomPocet").AsInt;

            // Returns the instance it was given, now filled, so the caller's reference and the
            // result are the same object.
            return entity;
        }
    }
}
