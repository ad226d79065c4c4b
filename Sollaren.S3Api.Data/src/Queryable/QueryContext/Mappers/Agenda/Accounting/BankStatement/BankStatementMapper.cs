/*
 * Converts bank statement records in both directions between the MonS3API data layer and the
 * BankStatement model. Reading goes from Map(selectResult, columnNames) to MapColumns, which fills
 * a new entity with one property per named column using a typed accessor (AsInt, AsBool, AsString,
 * AsDecimal, AsDateTime, AsTime). Writing goes through Map(entity), which builds a
 * MonS3APIDataValueList by adding one named value per property after passing it through
 * ConvertToApiValue. Both directions use exactly the same set of column names. A property added to
 * or renamed in one method must be changed in the other too, or round trips lose or misplace that
 * value.
 */
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.Data.Extensions;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Accounting.BankStatement
{
    /// <summary>
    /// Implements IModelMapper for BankStatement with two Map overloads, one for each direction.
    /// The class holds no fields, so one instance can serve any number of rows.
    /// </summary>
    public class BankStatementMapper : IModelMapper<Models.Agenda.Accounting.BankStatement.BankStatement>
    {
        /// <summary>
        /// Builds a BankStatement from one select result row. A null in either argument throws
        /// ArgumentNullException before any column is read. The entity is always created here, so
        /// this path never hands MapColumns a caller-supplied object.
        /// </summary>
        public Models.Agenda.Accounting.BankStatement.BankStatement Map(
            MonS3API.MonS3APIDataSelectResult selectResult,
            IEnumerable<string> columnNames)
        {
            if (selectResult == null) throw new ArgumentNullException(nameof(selectResult));
            if (columnNames == null) throw new ArgumentNullException(nameof(columnNames));

            // A new entity per call means nothing from a previous row carries over, and MapColumns
            // then overwrites every property it lists from this row.
            var entity = new Models.Agenda.Accounting.BankStatement.BankStatement();
            return MapColumns(entity, selectResult);
        }

        /// <summary>
        /// Flattens a BankStatement into a value list keyed by column names, the reverse of
        /// MapColumns. AddValue is called for every property unconditionally, with each value
        /// passed through ConvertToApiValue whatever its CLR type. Unset properties are added just
        /// like set ones, so the list always carries the same column set. A null entity throws
        /// ArgumentNullException.
        /// </summary>
        public MonS3API.MonS3APIDataValueList Map(Models.Agenda.Accounting.BankStatement.BankStatement entity)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));

            // A fresh list per call, so the returned list holds only this entity's values.
            var row = new MonS3API.MonS3APIDataValueList();
            // Id travels in the "Cislo" column, and MapColumns reads it back from that same column
            // as an int.
            row.AddValue("Cislo", entity.Id.ConvertToApiValue());
            row.AddValue("Year", entity.Year.ConvertToApiValue());
            row.AddValue("Storno", entity.Cancel.ConvertToApiValue());
            row.AddValue("Vydej", entity.IsExpense.ConvertToApiValue());
            row.AddValue("Doklad", entity.DocumentNumber.ConvertToApiValue());
            row.AddValue("EvCisDokl", entity.RegistrationNumber.ConvertToApiValue());
            row.AddValue("PrijatDokl", entity.ReceivedDocumentNumber.ConvertToApiValue());
            row.AddValue("Popis", entity.Description.ConvertToApiValue());
            // The five date properties are independent columns written side by side; none is
            // derived from another in this mapper.
            row.AddValue("DatUcPr", entity.DateOfAccountingEvent.ConvertToApiValue());
            row.AddValue("DatVyst", entity.DateOfIssue.ConvertToApiValue());
            row.AddValue("DatPlat", entity.DateOfPayment.ConvertToApiValue());
            row.AddValue("DatPln", entity.DateOfTaxing.ConvertToApiValue());
            row.AddValue("DatUplDPH", entity.DateOfVatApplication.ConvertToApiValue());
            row.AddValue("Vypis", entity.BankStatementNumber.ConvertToApiValue());
            row.AddValue("IDPolozky", entity.BankStatementId.ConvertToApiValue());
            row.AddValue("VarSym", entity.VariableSymbol.ConvertToApiValue());
            row.AddValue("ParSym", entity.PairingSymbol.ConvertToApiValue());
            row.AddValue("KonSym", entity.ConstantSymbol.ConvertToApiValue());
            row.AddValue("SpecSym", entity.SpecificSymbol.ConvertToApiValue());
            row.AddValue("AdNazev", entity.Name.ConvertToApiValue());
            row.AddValue("AdUlice", entity.Street.ConvertToApiValue());
            row.AddValue("AdMesto", entity.Municipality.ConvertToApiValue());
            row.AddValue("AdPSC", entity.PostalCode.ConvertToApiValue());
            row.AddValue("AdStat", entity.Country.ConvertToApiValue());
            row.AddValue("AdICO", entity.IdentificationNumber.ConvertToApiValue());
            row.AddValue("AdDIC", entity.VatIdentificationNumber.ConvertToApiValue());
            row.AddValue("AdDICSK", entity.VatIdentificationNumberSk.ConvertToApiValue());
            // Properties with the _Fk suffix are written as they stand under their column names.
            // This mapper does not look up or check the records they refer to.
            row.AddValue("Ucet", entity.BankAccount_Fk.ConvertToApiValue());
            row.AddValue("PrKont", entity.AccountAssignment_Fk.ConvertToApiValue());
            row.AddValue("Cleneni", entity.VatClassification_Fk.ConvertToApiValue());
            row.AddValue("Stred", entity.Centre_Fk.ConvertToApiValue());
            row.AddValue("Zakazka", entity.JobOrder_Fk.ConvertToApiValue());
            row.AddValue("Cinnost", entity.Operation_Fk.ConvertToApiValue());
            // VAT rate slots 1 and 2 use the "SSazba" and "ZSazba" columns, while slots 3 to 6 use
            // numbered "SazbaDPH_n" columns. Bases and VAT amounts below follow the same split:
            // slot 1 is rate "SSazba", base "ZaklSS" and VAT "DPHSS", while slot 3 is
            // "SazbaDPH_3", "Zaklad_3" and "DPH_3".
            row.AddValue("SSazba", entity.VatRate_1.ConvertToApiValue());
            row.AddValue("ZSazba", entity.VatRate_2.ConvertToApiValue());
            row.AddValue("SazbaDPH_3", entity.VatRate_3.ConvertToApiValue());
            row.AddValue("SazbaDPH_4", entity.VatRate_4.ConvertToApiValue());
            row.AddValue("SazbaDPH_5", entity.VatRate_5.ConvertToApiValue());
            row.AddValue("SazbaDPH_6", entity.VatRate_6.ConvertToApiValue());
            // Bases run over seven slots, 0 to 6, while rates and VAT amounts have six slots
            // starting at 1. Slot 0 has a base column ("Zakl0") but no matching rate or VAT
            // column.
            row.AddValue("Zakl0", entity.TotalWithoutVat_0.ConvertToApiValue());
            row.AddValue("ZaklSS", entity.TotalWithoutVat_1.ConvertToApiValue());
            row.AddValue("ZaklZS", entity.TotalWithoutVat_2.ConvertToApiValue());
            row.AddValue("Zaklad_3", entity.TotalWithoutVat_3.ConvertToApiValue());
            row.AddValue("Zaklad_4", entity.TotalWithoutVat_4.ConvertToApiValue());
            row.AddValue("Zaklad_5", entity.TotalWithoutVat_5.ConvertToApiValue());
            row.AddValue("Zaklad_6", entity.TotalWithoutVat_6.ConvertToApiValue());
            row.AddValue("DPHSS", entity.TotalVat_1.ConvertToApiValue());
            row.AddValue("DPHZS", entity.TotalVat_2.ConvertToApiValue());
            row.AddValue("DPH_3", entity.TotalVat_3.ConvertToApiValue());
            row.AddValue("DPH_4", entity.TotalVat_4.ConvertToApiValue());
            row.AddValue("DPH_5", entity.TotalVat_5.ConvertToApiValue());
            row.AddValue("DPH_6", entity.TotalVat_6.ConvertToApiValue());
            // TotalWithVatHc goes to "Celkem", while TotalWithVat further down goes to
            // "ValutyKUhr". They are two distinct columns, and neither is computed from the other
            // here.
            row.AddValue("Celkem", entity.TotalWithVatHc.ConvertToApiValue());
            row.AddValue("Pozn", entity.Note.ConvertToApiValue());
            row.AddValue("Del", entity.IsDeleted.ConvertToApiValue());
            row.AddValue("DRada", entity.NumericalSerie_Fk.ConvertToApiValue());
            row.AddValue("DCislo", entity.NumericalSerieSequence.ConvertToApiValue());
            row.AddValue("AdCislo", entity.Company_Fk.ConvertToApiValue());
            // The last-change date and time are separate columns. MapColumns reads "DatPor" as a
            // DateTime and "TimPor" with AsTime, so both must be written to round-trip the full
            // timestamp.
            row.AddValue("DatPor", entity.LastChangeDate.ConvertToApiValue());
            row.AddValue("TimPor", entity.LastChangeTime.ConvertToApiValue());
            row.AddValue("Vyst", entity.IssuedUser.ConvertToApiValue());
            row.AddValue("Mena", entity.Currency_Fk.ConvertToApiValue());
            // The exchange rate is stored as two values: an int unit count in "PocetJedn" and the
            // decimal rate in "Kurs".
            row.AddValue("PocetJedn", entity.ExchangeRateAmount.ConvertToApiValue());
            row.AddValue("Kurs", entity.ExchangeRate.ConvertToApiValue());
            row.AddValue("ValutyKUhr", entity.TotalWithVat.ConvertToApiValue());
            // The ValutyZak0–6 and ValutyDPH1–6 columns follow the slot numbering used above, with
            // bases starting at 0 and VAT at 1, for the Hc-suffixed properties. For example,
            // TotalWithoutVatHc_0 goes to "ValutyZak0" and TotalVatHc_1 goes to "ValutyDPH1".
            row.AddValue("ValutyZak0", entity.TotalWithoutVatHc_0.ConvertToApiValue());
            row.AddValue("ValutyZak1", entity.TotalWithoutVatHc_1.ConvertToApiValue());
            row.AddValue("ValutyZak2", entity.TotalWithoutVatHc_2.ConvertToApiValue());
            row.AddValue("ValutyZak3", entity.TotalWithoutVatHc_3.ConvertToApiValue());
            row.AddValue("ValutyZak4", entity.TotalWithoutVatHc_4.ConvertToApiValue());
            row.AddValue("ValutyZak5", entity.TotalWithoutVatHc_5.ConvertToApiValue());
            row.AddValue("ValutyZak6", entity.TotalWithoutVatHc_6.ConvertToApiValue());
            row.AddValue("ValutyDPH1", entity.TotalVatHc_1.ConvertToApiValue());
            row.AddValue("ValutyDPH2", entity.TotalVatHc_2.ConvertToApiValue());
            row.AddValue("ValutyDPH3", entity.TotalVatHc_3.ConvertToApiValue());
            row.AddValue("ValutyDPH4", entity.TotalVatHc_4.ConvertToApiValue());
            row.AddValue("ValutyDPH5", entity.TotalVatHc_5.ConvertToApiValue());
            row.AddValue("ValutyDPH6", entity.TotalVatHc_6.ConvertToApiValue());
            row.AddValue("KorekceCen", entity.IsPriceCorrection.ConvertToApiValue());
            row.AddValue("UcelZdPl", entity.VatPurpose_Fk.ConvertToApiValue());
            row.AddValue("TypDokl", entity.DocumentType.ConvertToApiValue());
            row.AddValue("Uzamceni", entity.IsLock.ConvertToApiValue());
            row.AddValue("AdUcet", entity.AccountNumber.ConvertToApiValue());
            row.AddValue("AdKod", entity.BankCode.ConvertToApiValue());
            row.AddValue("StatMOSS", entity.OssCountry_Fk.ConvertToApiValue());
            row.AddValue("Neuctovat", entity.IsNotAccounting.ConvertToApiValue());
            row.AddValue("Fiskal", entity.IsFiscal.ConvertToApiValue());
            row.AddValue("FisOdoslat", entity.IsFiscalSent.ConvertToApiValue());
            row.AddValue("RevCH", entity.StateReverseCharge.ConvertToApiValue());
            row.AddValue("MZDokl", entity.IsPaymentPayroll.ConvertToApiValue());
            // The GUID is copied from the entity as a string and is never generated by this
            // mapper.
            row.AddValue("GUID", entity.Guid.ConvertToApiValue());
            return row;
        }

        /// <summary>
        /// Fills the given entity from the row column by column and returns that same instance.
        /// Each read calls GetColByName with a literal name and an accessor that must match the
        /// property type. For example, Cancel is read from "Storno" via AsInt, and IsExpense from
        /// "Vydej" via AsBool. Only the entity is checked here; the null check on selectResult
        /// happens in Map.
        /// </summary>
        private Models.Agenda.Accounting.BankStatement.BankStatement MapColumns(
            Models.Agenda.Accounting.BankStatement.BankStatement entity,
            MonS3API.MonS3APIDataSelectResult selectResult)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));
            entity.Id = selectResult.GetColByName("Cislo").AsInt;
            entity.Year = selectResult.GetColByName("Year").AsInt;
            entity.Cancel = selectResult.GetColByName("Storno").AsInt;
            // IsExpense, IsDeleted, IsLock, IsFiscal and the other Is-flags are read with AsBool.
            // Cancel and StateReverseCharge are read as ints, so those two can hold more than two
            // values.
            entity.IsExpense = selectResult.GetColByName("Vydej").AsBool;
            entity.DocumentNumber = selectResult.GetColByName("Doklad").AsString;
            entity.RegistrationNumber = selectResult.GetColByName("EvCisDokl").AsString;
            entity.ReceivedDocumentNumber = selectResult.GetColByName("PrijatDokl").AsString;
            entity.Description = selectResult.GetColByName("Popis").AsString;
            entity.DateOfAccountingEvent = selectResult.GetColByName("DatUcPr").AsDateTime;
            entity.DateOfIssue = selectResult.GetColByName("DatVyst").AsDateTime;
            entity.DateOfPayment = selectResult.GetColByName("DatPlat").AsDateTime;
            entity.DateOfTaxing = selectResult.GetColByName("DatPln").AsDateTime;
            entity.DateOfVatApplication = selectResult.GetColByName("DatUplDPH").AsDateTime;
            entity.BankStatementNumber = selectResult.GetColByName("Vypis").AsInt;
            // BankStatementId is a string from "IDPolozky", separate from the int
            // BankStatementNumber read from "Vypis" just above.
            entity.BankStatementId = selectResult.GetColByName("IDPolozky").AsString;
            entity.VariableSymbol = selectResult.GetColByName("VarSym").AsString;
            entity.PairingSymbol = selectResult.GetColByName("ParSym").AsString;
            entity.ConstantSymbol = selectResult.GetColByName("KonSym").AsString;
            entity.SpecificSymbol = selectResult.GetColByName("SpecSym").AsString;
            entity.Name = selectResult.GetColByName("AdNazev").AsString;
            entity.Street = selectResult.GetColByName("AdUlice").AsString;
            entity.Municipality = selectResult.GetColByName("AdMesto").AsString;
            entity.PostalCode = selectResult.GetColByName("AdPSC").AsString;
            entity.Country = selectResult.GetColByName("AdStat").AsString;
            entity.IdentificationNumber = selectResult.GetColByName("AdICO").AsString;
            entity.VatIdentificationNumber = selectResult.GetColByName("AdDIC").AsString;
            entity.VatIdentificationNumberSk = selectResult.GetColByName("AdDICSK").AsString;
            entity.BankAccount_Fk = selectResult.GetColByName("Ucet").AsString;
            entity.AccountAssignment_Fk = selectResult.GetColByName("PrKont").AsString;
            entity.VatClassification_Fk = selectResult.GetColByName("Cleneni").AsString;
            entity.Centre_Fk = selectResult.GetColByName("Stred").AsString;
            entity.JobOrder_Fk = selectResult.GetColByName("Zakazka").AsString;
            entity.Operation_Fk = selectResult.GetColByName("Cinnost").AsString;
            // Decimal accessors are used for all rates, bases and VAT amounts, keeping the same
            // slot-to-column pairs that Map writes.
            entity.VatRate_1 = selectResult.GetColByName("SSazba").AsDecimal;
            entity.VatRate_2 = selectResult.GetColByName("ZSazba").AsDecimal;
            entity.VatRate_3 = selectResult.GetColByName("SazbaDPH_3").AsDecimal;
            entity.VatRate_4 = selectResult.GetColByName("SazbaDPH_4").AsDecimal;
            entity.VatRate_5 = selectResult.GetColByName("SazbaDPH_5").AsDecimal;
            entity.VatRate_6 = selectResult.GetColByName("SazbaDPH_6").AsDecimal;
            entity.TotalWithoutVat_0 = selectResult.GetColByName("Zakl0").AsDecimal;
            entity.TotalWithoutVat_1 = selectResult.GetColByName("ZaklSS").AsDecimal;
            entity.TotalWithoutVat_2 = selectResult.GetColByName("ZaklZS").AsDecimal;
            entity.TotalWithoutVat_3 = selectResult.GetColByName("Zaklad_3").AsDecimal;
            entity.TotalWithoutVat_4 = selectResult.GetColByName("Zaklad_4").AsDecimal;
            entity.TotalWithoutVat_5 = selectResult.GetColByName("Zaklad_5").AsDecimal;
            entity.TotalWithoutVat_6 = selectResult.GetColByName("Zaklad_6").AsDecimal;
            entity.TotalVat_1 = selectResult.GetColByName("DPHSS").AsDecimal;
            entity.TotalVat_2 = selectResult.GetColByName("DPHZS").AsDecimal;
            entity.TotalVat_3 = selectResult.GetColByName("DPH_3").AsDecimal;
            entity.TotalVat_4 = selectResult.GetColByName("DPH_4").AsDecimal;
            entity.TotalVat_5 = selectResult.GetColByName("DPH_5").AsDecimal;
            entity.TotalVat_6 = selectResult.GetColByName("DPH_6").AsDecimal;
            entity.TotalWithVatHc = selectResult.GetColByName("Celkem").AsDecimal;
            entity.Note = selectResult.GetColByName("Pozn").AsString;
            entity.IsDeleted = selectResult.GetColByName("Del").AsBool;
            entity.NumericalSerie_Fk = selectResult.GetColByName("DRada").AsString;
            entity.NumericalSerieSequence = selectResult.GetColByName("DCislo").AsInt;
            // Company_Fk is an int, unlike most _Fk properties here, which are strings, so its
            // accessor must stay AsInt to match the property type.
            entity.Company_Fk = selectResult.GetColByName("AdCislo").AsInt;
            entity.LastChangeDate = selectResult.GetColByName("DatPor").AsDateTime;
            // AsTime is used only for "TimPor"; the date half of the last-change stamp comes from
            // "DatPor" on the line above.
            entity.LastChangeTime = selectResult.GetColByName("TimPor").AsTime;
            entity.IssuedUser = selectResult.GetColByName("Vyst").AsString;
            entity.Currency_Fk = selectResult.GetColByName("Mena").AsString;
            entity.ExchangeRateAmount = selectResult.GetColByName("PocetJedn").AsInt;
            entity.ExchangeRate = selectResult.GetColByName("Kurs").AsDecimal;
            entity.TotalWithVat = selectResult.GetColByName("ValutyKUhr").AsDecimal;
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
            entity.IsPriceCorrection = selectResult.GetColByName("KorekceCen").AsBool;
            entity.VatPurpose_Fk = selectResult.GetColByName("UcelZdPl").AsString;
            entity.DocumentType = selectResult.GetColByName("TypDokl").AsString;
            entity.IsLock = selectResult.GetColByName("Uzamceni").AsBool;
            entity.AccountNumber = selectResult.GetColByName("AdUcet").AsString;
            entity.BankCode = selectResult.GetColByName("AdKod").AsString;
            entity.OssCountry_Fk = selectResult.GetColByName("StatMOSS").AsString;
            entity.IsNotAccounting = selectResult.GetColByName("Neuctovat").AsBool;
            entity.IsFiscal = selectResult.GetColByName("Fiskal").AsBool;
            entity.IsFiscalSent = selectResult.GetColByName("FisOdoslat").AsBool;
            entity.StateReverseCharge = selectResult.GetColByName("RevCH").AsInt;
            entity.IsPaymentPayroll = selectResult.GetColByName("MZDokl").AsBool;
            // Guid is taken as a plain string with no parsing or format check, so any text in the
            // column lands in the property unchanged.
            entity.Guid = selectResult.GetColByName("GUID").AsString;
            return entity;
        }
    }
}
