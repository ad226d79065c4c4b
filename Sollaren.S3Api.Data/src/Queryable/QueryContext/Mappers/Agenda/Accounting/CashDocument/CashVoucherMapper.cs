/*
 * Converts an 88-column cash voucher row between the MonS3API select result and value list and the
 * CashVoucher model, in both directions. Map(selectResult, columnNames) checks its arguments,
 * creates an empty CashVoucher and passes it to MapColumns. MapColumns reads each column by name
 * with a typed accessor and assigns one property. Map(entity) goes the other way, adding one key
 * per property to a MonS3APIDataValueList through ConvertToApiValue. Both directions list the same
 * column names in the same order, so the two blocks must change together. The mapper has no
 * fields, so it keeps nothing from one call to the next.
 */
using Sollaren.S3Api.Data.Models.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Extensions;
using MonS3API;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Accounting.CashDocument
{
    /// <summary>
    /// Implements IModelMapper&lt;CashVoucher&gt;. Because the read and write lists are kept line
    /// for line in step, comparing them side by side is the quickest check after an edit.
    /// </summary>
    public class CashVoucherMapper : IModelMapper<CashVoucher>
    {
        /// <summary>
        /// Maps data from select result to an instance of CashVoucher
        /// </summary>
        /// <param name="selectResult">Result reader from select statement</param>
        /// <param name="columnNames">List of table columns, that have been requested</param>
        /// <returns>Instance of CashVoucher with mapped data</returns>
        public CashVoucher Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            // Both arguments are checked before a model is created, so a null select result or
            // column list throws ArgumentNullException and nothing partial is returned.
            if (selectResult == null)
            {
                throw new ArgumentNullException(nameof(selectResult));
            }

            if (columnNames == null)
            {
                throw new ArgumentNullException(nameof(columnNames));
            }

            // A new CashVoucher is made for every row, so no value from an earlier row can carry
            // over.
            CashVoucher cashVoucherTr = new CashVoucher();
            return MapColumns(cashVoucherTr, selectResult);
        }

        /// <summary>
        /// Maps CashVoucher to MonS3APIDataValueList
        /// </summary>
        /// <param name="entity">Instance of CashVoucher with mapped data</param>
        /// <returns>Instance of MonS3APIDataValueList</returns>
        public MonS3APIDataValueList Map(CashVoucher entity)
        {
            // A null entity is rejected before the value list is created.
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            // Keys follow the order of MapColumns, so a voucher read by the other Map and passed
            // back here produces the same 88 keys.
            MonS3APIDataValueList mapped = new MonS3APIDataValueList();
            mapped.AddValue("Cislo", entity.Id.ConvertToApiValue());
            // Cancel is an int, not a flag: MapColumns reads Storno with AsInt, so an integer is
            // sent back here.
            mapped.AddValue("Storno", entity.Cancel.ConvertToApiValue());
            mapped.AddValue("ZjednD", entity.IsSimplifiedTaxReceipt.ConvertToApiValue());
            mapped.AddValue("Doklad", entity.DocumentNumber.ConvertToApiValue());
            mapped.AddValue("EvCisDokl", entity.RegistrationNumber.ConvertToApiValue());
            mapped.AddValue("PrijatDokl", entity.ReceivedDocumentNumber.ConvertToApiValue());
            // The five document dates are DateTime properties, read with AsDateTime and sent back
            // through the DateTime form of ConvertToApiValue.
            mapped.AddValue("DatUcPr", entity.DateOfAccountingEvent.ConvertToApiValue());
            mapped.AddValue("DatVyst", entity.DateOfIssue.ConvertToApiValue());
            mapped.AddValue("DatPlat", entity.DateOfPayment.ConvertToApiValue());
            mapped.AddValue("DatPln", entity.DateOfTaxing.ConvertToApiValue());
            mapped.AddValue("DatUplDPH", entity.DateOfVatApplication.ConvertToApiValue());
            // The _Fk properties carry the key of another record as read. Most are strings, such
            // as Pokl and Stred, while Company_Fk from AdCislo is an int. No referenced record is
            // resolved here.
            mapped.AddValue("Pokl", entity.CashBox_Fk.ConvertToApiValue());
            mapped.AddValue("Stred", entity.Centre_Fk.ConvertToApiValue());
            mapped.AddValue("Vydej", entity.IsExpense.ConvertToApiValue());
            mapped.AddValue("PrKont", entity.AccountAssignment_Fk.ConvertToApiValue());
            mapped.AddValue("Cleneni", entity.VatClassification_Fk.ConvertToApiValue());
            mapped.AddValue("Zakazka", entity.JobOrder_Fk.ConvertToApiValue());
            mapped.AddValue("Cinnost", entity.Operation_Fk.ConvertToApiValue());
            mapped.AddValue("VarSym", entity.VariableSymbol.ConvertToApiValue());
            mapped.AddValue("ParSym", entity.PairingSymbol.ConvertToApiValue());
            mapped.AddValue("BarCode", entity.BarCode.ConvertToApiValue());
            // The Ad-prefixed columns feed Name through VatIdentificationNumberSk. All of them are
            // plain strings with no formatting applied.
            mapped.AddValue("AdNazev", entity.Name.ConvertToApiValue());
            mapped.AddValue("AdUlice", entity.Street.ConvertToApiValue());
            mapped.AddValue("AdMesto", entity.Municipality.ConvertToApiValue());
            mapped.AddValue("AdPSC", entity.PostalCode.ConvertToApiValue());
            mapped.AddValue("AdStat", entity.Country.ConvertToApiValue());
            mapped.AddValue("AdICO", entity.IdentificationNumber.ConvertToApiValue());
            mapped.AddValue("AdDIC", entity.VatIdentificationNumber.ConvertToApiValue());
            mapped.AddValue("AdDICSK", entity.VatIdentificationNumberSk.ConvertToApiValue());
            mapped.AddValue("Popis", entity.Description.ConvertToApiValue());
            // VAT slots 1 and 2 have their own column names: SSazba and ZSazba, then ZaklSS/DPHSS
            // and ZaklZS/DPHZS. Slots 3 to 6 use numbered names such as SazbaDPH_3, so the
            // property suffix gives the slot number, not the column name.
            mapped.AddValue("SSazba", entity.VatRate_1.ConvertToApiValue());
            mapped.AddValue("ZSazba", entity.VatRate_2.ConvertToApiValue());
            mapped.AddValue("SazbaDPH_3", entity.VatRate_3.ConvertToApiValue());
            mapped.AddValue("SazbaDPH_4", entity.VatRate_4.ConvertToApiValue());
            mapped.AddValue("SazbaDPH_5", entity.VatRate_5.ConvertToApiValue());
            mapped.AddValue("SazbaDPH_6", entity.VatRate_6.ConvertToApiValue());
            // Properties ending in Hc come from the Zakl, Zaklad, DPH and Celkem columns. The same
            // names without Hc come from the Valuty columns further down. Slot 0 has a base but no
            // VAT amount in either set.
            mapped.AddValue("Zakl0", entity.TotalWithoutVatHc_0.ConvertToApiValue());
            mapped.AddValue("ZaklSS", entity.TotalWithoutVatHc_1.ConvertToApiValue());
            mapped.AddValue("DPHSS", entity.TotalVatHc_1.ConvertToApiValue());
            mapped.AddValue("ZaklZS", entity.TotalWithoutVatHc_2.ConvertToApiValue());
            mapped.AddValue("DPHZS", entity.TotalVatHc_2.ConvertToApiValue());
            mapped.AddValue("Zaklad_3", entity.TotalWithoutVatHc_3.ConvertToApiValue());
            mapped.AddValue("Zaklad_4", entity.TotalWithoutVatHc_4.ConvertToApiValue());
            mapped.AddValue("Zaklad_5", entity.TotalWithoutVatHc_5.ConvertToApiValue());
            mapped.AddValue("Zaklad_6", entity.TotalWithoutVatHc_6.ConvertToApiValue());
            mapped.AddValue("DPH_3", entity.TotalVatHc_3.ConvertToApiValue());
            mapped.AddValue("DPH_4", entity.TotalVatHc_4.ConvertToApiValue());
            mapped.AddValue("DPH_5", entity.TotalVatHc_5.ConvertToApiValue());
            mapped.AddValue("DPH_6", entity.TotalVatHc_6.ConvertToApiValue());
            // Celkem maps to TotalWithVatHc. Its counterpart in the Valuty set is ValutyKUhr,
            // which maps to TotalWithVat.
            mapped.AddValue("Celkem", entity.TotalWithVatHc.ConvertToApiValue());
            mapped.AddValue("Del", entity.IsDeleted.ConvertToApiValue());
            mapped.AddValue("Pozn", entity.Note.ConvertToApiValue());
            // The numbering series is a string key in DRada plus an int sequence number in DCislo.
            // Both are passed through unchanged.
            mapped.AddValue("DRada", entity.NumericalSerie_Fk.ConvertToApiValue());
            mapped.AddValue("DCislo", entity.NumericalSerieSequence.ConvertToApiValue());
            mapped.AddValue("AdCislo", entity.Company_Fk.ConvertToApiValue());
            // The last change is split across two columns: DatPor holds a DateTime and TimPor a
            // separate time value.
            mapped.AddValue("DatPor", entity.LastChangeDate.ConvertToApiValue());
            mapped.AddValue("TimPor", entity.LastChangeTime.ConvertToApiValue());
            mapped.AddValue("Vyst", entity.IssuedUser.ConvertToApiValue());
            mapped.AddValue("Mena", entity.Currency_Fk.ConvertToApiValue());
            // PocetJedn is an int and Kurs a decimal; neither is used here to compute or check any
            // total.
            mapped.AddValue("PocetJedn", entity.ExchangeRateAmount.ConvertToApiValue());
            mapped.AddValue("Kurs", entity.ExchangeRate.ConvertToApiValue());
            mapped.AddValue("ValutyKUhr", entity.TotalWithVat.ConvertToApiValue());
            mapped.AddValue("ValutyZak0", entity.TotalWithoutVat_0.ConvertToApiValue());
            mapped.AddValue("ValutyZak1", entity.TotalWithoutVat_1.ConvertToApiValue());
            mapped.AddValue("ValutyZak2", entity.TotalWithoutVat_2.ConvertToApiValue());
            mapped.AddValue("ValutyZak3", entity.TotalWithoutVat_3.ConvertToApiValue());
            mapped.AddValue("ValutyZak4", entity.TotalWithoutVat_4.ConvertToApiValue());
            mapped.AddValue("ValutyZak5", entity.TotalWithoutVat_5.ConvertToApiValue());
            mapped.AddValue("ValutyZak6", entity.TotalWithoutVat_6.ConvertToApiValue());
            mapped.AddValue("ValutyDPH1", entity.TotalVat_1.ConvertToApiValue());
            mapped.AddValue("ValutyDPH2", entity.TotalVat_2.ConvertToApiValue());
            mapped.AddValue("ValutyDPH3", entity.TotalVat_3.ConvertToApiValue());
            mapped.AddValue("ValutyDPH4", entity.TotalVat_4.ConvertToApiValue());
            mapped.AddValue("ValutyDPH5", entity.TotalVat_5.ConvertToApiValue());
            mapped.AddValue("ValutyDPH6", entity.TotalVat_6.ConvertToApiValue());
            // ZaokrUh is a decimal written as stored; it is not added into TotalWithVatHc or
            // TotalWithVat by this mapper.
            mapped.AddValue("ZaokrUh", entity.RoundingOfPayment.ConvertToApiValue());
            mapped.AddValue("KorekceCen", entity.IsPriceCorrection.ConvertToApiValue());
            mapped.AddValue("UcelZdPl", entity.VatPurpose_Fk.ConvertToApiValue());
            mapped.AddValue("TypDokl", entity.DocumentType.ConvertToApiValue());
            mapped.AddValue("Uzamceni", entity.IsLock.ConvertToApiValue());
            mapped.AddValue("StatMOSS", entity.OssCountry_Fk.ConvertToApiValue());
            mapped.AddValue("Neuctovat", entity.IsNotAccounting.ConvertToApiValue());
            mapped.AddValue("Fiskal", entity.IsFiscal.ConvertToApiValue());
            mapped.AddValue("FisOdoslat", entity.IsFiscalSent.ConvertToApiValue());
            // RevCH is written from the int StateReverseCharge, a number rather than a flag,
            // unlike the bool Is-prefixed properties around it.
            mapped.AddValue("RevCH", entity.StateReverseCharge.ConvertToApiValue());
            mapped.AddValue("MZDokl", entity.IsPaymentPayroll.ConvertToApiValue());
            // GUID is a string on the model, so it is sent as read, without parsing into
            // System.Guid.
            mapped.AddValue("GUID", entity.Guid.ConvertToApiValue());
            // Year closes both lists; a new column must be added both here and in MapColumns to
            // keep the keys aligned.
            mapped.AddValue("Year", entity.Year.ConvertToApiValue());
            return mapped;
        }
        /// <summary>
        /// Maps columns from MonS3APISelectResult to CashVoucher
        /// </summary>
        /// <param name="entity">Instance of CashVoucher</param>
        /// <param name="selectResult">Instance of MonS3APIDataSelectResult</param>
        /// <returns>Instance of CashVoucher with mapped data</returns>
        private CashVoucher MapColumns(CashVoucher entity, MonS3APIDataSelectResult selectResult)
        {
            // Only the target is checked here; selectResult is used without a check, so callers
            // must pass a non-null one, as Map(selectResult, columnNames) does.
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            // Each line reads one column by name with the accessor that matches the property type:
            // AsInt, AsBool, AsString, AsDecimal, AsDateTime or AsTime. Changing a property's type
            // means changing the accessor here and checking the matching line in Map(entity).
            entity.Id = selectResult.GetColByName("Cislo").AsInt;
            // Storno is read with AsInt, so Cancel keeps the integer the column holds rather than
            // a bool.
            entity.Cancel = selectResult.GetColByName("Storno").AsInt;
            entity.IsSimplifiedTaxReceipt = selectResult.GetColByName("ZjednD").AsBool;
            entity.DocumentNumber = selectResult.GetColByName("Doklad").AsString;
            entity.RegistrationNumber = selectResult.GetColByName("EvCisDokl").AsString;
            entity.ReceivedDocumentNumber = selectResult.GetColByName("PrijatDokl").AsString;
            entity.DateOfAccountingEvent = selectResult.GetColByName("DatUcPr").AsDateTime;
            entity.DateOfIssue = selectResult.GetColByName("DatVyst").AsDateTime;
            entity.DateOfPayment = selectResult.GetColByName("DatPlat").AsDateTime;
            entity.DateOfTaxing = selectResult.GetColByName("DatPln").AsDateTime;
            entity.DateOfVatApplication = selectResult.GetColByName("DatUplDPH").AsDateTime;
            entity.CashBox_Fk = selectResult.GetColByName("Pokl").AsString;
            entity.Centre_Fk = selectResult.GetColByName("Stred").AsString;
            entity.IsExpense = selectResult.GetColByName("Vydej").AsBool;
            entity.AccountAssignment_Fk = selectResult.GetColByName("PrKont").AsString;
            entity.VatClassification_Fk = selectResult.GetColByName("Cleneni").AsString;
            entity.JobOrder_Fk = selectResult.GetColByName("Zakazka").AsString;
            entity.Operation_Fk = selectResult.GetColByName("Cinnost").AsString;
            entity.VariableSymbol = selectResult.GetColByName("VarSym").AsString;
            entity.PairingSymbol = selectResult.GetColByName("ParSym").AsString;
            entity.BarCode = selectResult.GetColByName("BarCode").AsString;
            entity.Name = selectResult.GetColByName("AdNazev").AsString;
            entity.Street = selectResult.GetColByName("AdUlice").AsString;
            entity.Municipality = selectResult.GetColByName("AdMesto").AsString;
            entity.PostalCode = selectResult.GetColByName("AdPSC").AsString;
            entity.Country = selectResult.GetColByName("AdStat").AsString;
            entity.IdentificationNumber = selectResult.GetColByName("AdICO").AsString;
            entity.VatIdentificationNumber = selectResult.GetColByName("AdDIC").AsString;
            entity.VatIdentificationNumberSk = selectResult.GetColByName("AdDICSK").AsString;
            entity.Description = selectResult.GetColByName("Popis").AsString;
            // The VAT rates are read as decimals in slot order 1 to 6, even though slots 1 and 2
            // come from differently named columns.
            entity.VatRate_1 = selectResult.GetColByName("SSazba").AsDecimal;
            entity.VatRate_2 = selectResult.GetColByName("ZSazba").AsDecimal;
            entity.VatRate_3 = selectResult.GetColByName("SazbaDPH_3").AsDecimal;
            entity.VatRate_4 = selectResult.GetColByName("SazbaDPH_4").AsDecimal;
            entity.VatRate_5 = selectResult.GetColByName("SazbaDPH_5").AsDecimal;
            entity.VatRate_6 = selectResult.GetColByName("SazbaDPH_6").AsDecimal;
            // The VAT block is read in the same interleaved order it is written: base and VAT side
            // by side for slots 1 and 2, then bases 3 to 6, then VAT 3 to 6.
            entity.TotalWithoutVatHc_0 = selectResult.GetColByName("Zakl0").AsDecimal;
            entity.TotalWithoutVatHc_1 = selectResult.GetColByName("ZaklSS").AsDecimal;
            entity.TotalVatHc_1 = selectResult.GetColByName("DPHSS").AsDecimal;
            entity.TotalWithoutVatHc_2 = selectResult.GetColByName("ZaklZS").AsDecimal;
            entity.TotalVatHc_2 = selectResult.GetColByName("DPHZS").AsDecimal;
            entity.TotalWithoutVatHc_3 = selectResult.GetColByName("Zaklad_3").AsDecimal;
            entity.TotalWithoutVatHc_4 = selectResult.GetColByName("Zaklad_4").AsDecimal;
            entity.TotalWithoutVatHc_5 = selectResult.GetColByName("Zaklad_5").AsDecimal;
            entity.TotalWithoutVatHc_6 = selectResult.GetColByName("Zaklad_6").AsDecimal;
            entity.TotalVatHc_3 = selectResult.GetColByName("DPH_3").AsDecimal;
            entity.TotalVatHc_4 = selectResult.GetColByName("DPH_4").AsDecimal;
            entity.TotalVatHc_5 = selectResult.GetColByName("DPH_5").AsDecimal;
            entity.TotalVatHc_6 = selectResult.GetColByName("DPH_6").AsDecimal;
            entity.TotalWithVatHc = selectResult.GetColByName("Celkem").AsDecimal;
            // Del is read as a bool into IsDeleted; nothing here filters on it, so rows with it
            // set are mapped like any other.
            entity.IsDeleted = selectResult.GetColByName("Del").AsBool;
            entity.Note = selectResult.GetColByName("Pozn").AsString;
            entity.NumericalSerie_Fk = selectResult.GetColByName("DRada").AsString;
            entity.NumericalSerieSequence = selectResult.GetColByName("DCislo").AsInt;
            entity.Company_Fk = selectResult.GetColByName("AdCislo").AsInt;
            entity.LastChangeDate = selectResult.GetColByName("DatPor").AsDateTime;
            // TimPor is the only column either mapper reads with AsTime, kept apart from the
            // DateTime read from DatPor.
            entity.LastChangeTime = selectResult.GetColByName("TimPor").AsTime;
            entity.IssuedUser = selectResult.GetColByName("Vyst").AsString;
            entity.Currency_Fk = selectResult.GetColByName("Mena").AsString;
            // ExchangeRateAmount is an int and ExchangeRate a decimal; both are stored as read,
            // with no conversion between the two sets of totals.
            entity.ExchangeRateAmount = selectResult.GetColByName("PocetJedn").AsInt;
            entity.ExchangeRate=selectResult.GetColByName("Kurs").AsDecimal;
            // The Valuty columns fill the properties without the Hc suffix: ValutyKUhr the total,
            // ValutyZak0 to ValutyZak6 the bases, and ValutyDPH1 to ValutyDPH6 the VAT amounts.
            entity.TotalWithVat = selectResult.GetColByName("ValutyKUhr").AsDecimal;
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
            entity.RoundingOfPayment = selectResult.GetColByName("ZaokrUh").AsDecimal;
            entity.IsPriceCorrection = selectResult.GetColByName("KorekceCen").AsBool;
            // UcelZdPl and TypDokl are read as strings into VatPurpose_Fk and DocumentType; no
            // allowed set of values is enforced here.
            entity.VatPurpose_Fk=selectResult.GetColByName("UcelZdPl").AsString;
            entity.DocumentType=selectResult.GetColByName("TypDokl").AsString;
            entity.IsLock = selectResult.GetColByName("Uzamceni").AsBool;
            entity.OssCountry_Fk = selectResult.GetColByName("StatMOSS").AsString; 
            entity.IsNotAccounting = selectResult.GetColByName("Neuctovat").AsBool;
            entity.IsFiscal = selectResult.GetColByName("Fiskal").AsBool;
            entity.IsFiscalSent=selectResult.GetColByName("FisOdoslat").AsBool;
            // StateReverseCharge is read with AsInt, while the flags on either side use AsBool.
            entity.StateReverseCharge = selectResult.GetColByName("RevCH").AsInt;
            entity.IsPaymentPayroll = selectResult.GetColByName("MZDokl").AsBool;
            entity.Guid = selectResult.GetColByName("GUID").AsString;
            // Year is the last column; the filled entity is returned so Map can hand it back
            // directly.
            entity.Year = selectResult.GetColByName("Year").AsInt;
            return entity;
        }
    }

}
