/*
 * Converts StockItem models to and from MonS3API rows across forty-nine named columns. Reading
 * goes through Map(selectResult, columnNames), which checks its arguments and hands a new
 * StockItem to MapColumns, where each property is set from one column using the matching typed
 * accessor. Writing goes through Map(entity), which adds the same forty-nine columns, in the same
 * order, to a new MonS3APIDataValueList, with every value passed through ConvertToApiValue. A
 * column added, renamed or retyped in one direction must be changed in the other as well, or a row
 * that is read and then written back would lose or shift values.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Document;
using System;
using System.Collections.Generic;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Stock.Document
{
    public class StockItemMapper : IModelMapper<StockItem>
    {
        /// <summary>
        /// Both arguments must be non-null, or ArgumentNullException is thrown before any column is
        /// read. Each call returns a new StockItem, so callers never share an instance.
        /// </summary>
        public StockItem Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if (selectResult == null)
            {
                throw new ArgumentNullException(nameof(selectResult));
            }

            if (columnNames == null)
            {
                throw new ArgumentNullException(nameof(columnNames));
            }

            var entity = new StockItem();
            return MapColumns(entity, selectResult);
        }

        /// <summary>
        /// Builds the outgoing row column by column from the entity's properties. Because AddValue
        /// works by column name, the order here only mirrors MapColumns to make the two lists easy
        /// to compare. A null entity throws ArgumentNullException before the list is created.
        /// </summary>
        public MonS3APIDataValueList Map(StockItem entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            var dataValueList = new MonS3APIDataValueList();
            dataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
            dataValueList.AddValue("TypDokladu", entity.DocumentType.ConvertToApiValue());
            dataValueList.AddValue("CDokladu", entity.DocumentId.ConvertToApiValue());
            dataValueList.AddValue("TypPolozky", entity.StockItemType.ConvertToApiValue());
            // Id is written under CisloPoloz rather than first, and ParentId under MasterCisl.
            // Keeping these pairings identical to MapColumns is what lets an item read from a row
            // be written back to the same identifiers.
            dataValueList.AddValue("CisloPoloz", entity.Id.ConvertToApiValue());
            dataValueList.AddValue("MasterCisl", entity.ParentId.ConvertToApiValue());
            dataValueList.AddValue("CSkladu", entity.Warehouse_FK.ConvertToApiValue());
            dataValueList.AddValue("CKmenKarty", entity.Article_FK.ConvertToApiValue());
            dataValueList.AddValue("Nazev", entity.Description.ConvertToApiValue());
            dataValueList.AddValue("MJ", entity.AmountUnit.ConvertToApiValue());
            dataValueList.AddValue("Katalog", entity.Catalogue.ConvertToApiValue());
            dataValueList.AddValue("BarCode", entity.BarCode.ConvertToApiValue());
            dataValueList.AddValue("BCTyp", entity.BarCodeType.ConvertToApiValue());
            dataValueList.AddValue("TypZarDoby", entity.WarrantyType.ConvertToApiValue());
            dataValueList.AddValue("ZarDoba", entity.Warranty.ConvertToApiValue());
            dataValueList.AddValue("PocetMJ", entity.Amount.ConvertToApiValue());
            dataValueList.AddValue("Cena", entity.UnitPriceHc.ConvertToApiValue());
            dataValueList.AddValue("DPH", entity.VatRate.ConvertToApiValue());
            dataValueList.AddValue("CenaTyp", entity.PriceType.ConvertToApiValue());
            dataValueList.AddValue("MJNaSadu", entity.SubItemAmount.ConvertToApiValue());
            dataValueList.AddValue("SizeDecima", entity.DecimalPlacesMeasureUnit.ConvertToApiValue());
            dataValueList.AddValue("Sleva", entity.DiscountPercentage.ConvertToApiValue());
            dataValueList.AddValue("Zkratka", entity.ShortCut.ConvertToApiValue());
            dataValueList.AddValue("Poradi", entity.Sequence.ConvertToApiValue());
            // These keys are text values, unlike CSkladu, CKmenKarty and CenikSklad above and
            // below, which carry integer keys. A change to a key property's type has to follow the
            // column's type on both sides.
            dataValueList.AddValue("Cinnost", entity.Operation_FK.ConvertToApiValue());
            dataValueList.AddValue("Zakazka", entity.JobOrder_FK.ConvertToApiValue());
            dataValueList.AddValue("Stredisko", entity.Centre_FK.ConvertToApiValue());
            dataValueList.AddValue("CenovaHlad", entity.PriceLevel_FK.ConvertToApiValue());
            dataValueList.AddValue("CenikSklad", entity.PriceList_FK.ConvertToApiValue());
            dataValueList.AddValue("Poznamka", entity.Note.ConvertToApiValue());
            dataValueList.AddValue("PLU", entity.Plu.ConvertToApiValue());
            dataValueList.AddValue("Vratka", entity.IsReverse.ConvertToApiValue());
            dataValueList.AddValue("UcetMD", entity.AccountDebits_FK.ConvertToApiValue());
            dataValueList.AddValue("UcetD", entity.AccountCredits_FK.ConvertToApiValue());
            // Cena carries UnitPriceHc and Valuty carries UnitPrice. Both are decimals, so
            // swapping the two names would compile and silently exchange the prices.
            dataValueList.AddValue("Valuty", entity.UnitPrice.ConvertToApiValue());
            // DatSkPoh is the only date column, and it is read back with AsDateTime.
            dataValueList.AddValue("DatSkPoh", entity.DateOfStockMovement.ConvertToApiValue());
            dataValueList.AddValue("Naklady", entity.IsCosts.ConvertToApiValue());
            dataValueList.AddValue("TypTrans", entity.TransactionType.ConvertToApiValue());
            dataValueList.AddValue("KodStPuv", entity.CountryOfOrigin_FK.ConvertToApiValue());
            dataValueList.AddValue("Hmotnost", entity.Weight.ConvertToApiValue());
            dataValueList.AddValue("IstOprCeny", entity.IntrastatCorrectionPrice.ConvertToApiValue());
            dataValueList.AddValue("CenaUziv", entity.IsUserPrice.ConvertToApiValue());
            // The movement-unit values MJPoh, PocetMJPoh, KoefPoh and CenaPoh are written
            // together, as they are read, so that all four stay consistent with one another.
            dataValueList.AddValue("MJPoh", entity.MovementUnit.ConvertToApiValue());
            dataValueList.AddValue("PocetMJPoh", entity.AmountMovementUnit.ConvertToApiValue());
            dataValueList.AddValue("KoefPoh", entity.CoefficientMovementUnit.ConvertToApiValue());
            dataValueList.AddValue("CenaPoh", entity.PriceMovementUnit.ConvertToApiValue());
            dataValueList.AddValue("ZvlRezim", entity.VatSpecialRegime.ConvertToApiValue());
            dataValueList.AddValue("ZvlDPH", entity.VatRateSpecialRegime.ConvertToApiValue());
            dataValueList.AddValue("RezimEET", entity.EetRegime.ConvertToApiValue());
            return dataValueList;
        }

        /// <summary>
        /// Fills the given entity in place and returns the same instance. Each value is read with
        /// the accessor matching the property's type: AsInt, AsString, AsDecimal, AsBool or
        /// AsDateTime.
        /// </summary>
        private StockItem MapColumns(StockItem entity, MonS3APIDataSelectResult selectResult)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            entity.Year = selectResult.GetColByName("Year").AsInt;
            entity.DocumentType = selectResult.GetColByName("TypDokladu").AsString;
            entity.DocumentId = selectResult.GetColByName("CDokladu").AsInt;
            entity.StockItemType = selectResult.GetColByName("TypPolozky").AsString;
            // CisloPoloz becomes Id and MasterCisl becomes ParentId. Year, TypDokladu and CDokladu
            // are read first, in the same order as the write side.
            entity.Id = selectResult.GetColByName("CisloPoloz").AsInt;
            entity.ParentId = selectResult.GetColByName("MasterCisl").AsInt;
            entity.Warehouse_FK = selectResult.GetColByName("CSkladu").AsInt;
            entity.Article_FK = selectResult.GetColByName("CKmenKarty").AsInt;
            entity.Description = selectResult.GetColByName("Nazev").AsString;
            entity.AmountUnit = selectResult.GetColByName("MJ").AsString;
            entity.Catalogue = selectResult.GetColByName("Katalog").AsString;
            entity.BarCode = selectResult.GetColByName("BarCode").AsString;
            entity.BarCodeType = selectResult.GetColByName("BCTyp").AsString;
            entity.WarrantyType = selectResult.GetColByName("TypZarDoby").AsString;
            entity.Warranty = selectResult.GetColByName("ZarDoba").AsInt;
            // Quantities, prices, the VAT rate and the discount are read as decimals. This keeps
            // the fractional values that an integer accessor would drop.
            entity.Amount = selectResult.GetColByName("PocetMJ").AsDecimal;
            entity.UnitPriceHc = selectResult.GetColByName("Cena").AsDecimal;
            entity.VatRate = selectResult.GetColByName("DPH").AsDecimal;
            entity.PriceType = selectResult.GetColByName("CenaTyp").AsInt;
            entity.SubItemAmount = selectResult.GetColByName("MJNaSadu").AsDecimal;
            entity.DecimalPlacesMeasureUnit = selectResult.GetColByName("SizeDecima").AsInt;
            entity.DiscountPercentage = selectResult.GetColByName("Sleva").AsDecimal;
            entity.ShortCut = selectResult.GetColByName("Zkratka").AsString;
            entity.Sequence = selectResult.GetColByName("Poradi").AsInt;
            // Cinnost, Zakazka, Stredisko, CenovaHlad, UcetMD, UcetD and KodStPuv are read as
            // strings, while CSkladu, CKmenKarty and CenikSklad are read as integers.
            entity.Operation_FK = selectResult.GetColByName("Cinnost").AsString;
            entity.JobOrder_FK = selectResult.GetColByName("Zakazka").AsString;
            entity.Centre_FK = selectResult.GetColByName("Stredisko").AsString;
            entity.PriceLevel_FK = selectResult.GetColByName("CenovaHlad").AsString;
            entity.PriceList_FK = selectResult.GetColByName("CenikSklad").AsInt;
            entity.Note = selectResult.GetColByName("Poznamka").AsString;
            entity.Plu = selectResult.GetColByName("PLU").AsString;
            // Vratka, Naklady and CenaUziv are the three boolean columns, and each is read with
            // AsBool.
            entity.IsReverse = selectResult.GetColByName("Vratka").AsBool;
            entity.AccountDebits_FK = selectResult.GetColByName("UcetMD").AsString;
            entity.AccountCredits_FK = selectResult.GetColByName("UcetD").AsString;
            entity.UnitPrice = selectResult.GetColByName("Valuty").AsDecimal;
            entity.DateOfStockMovement = selectResult.GetColByName("DatSkPoh").AsDateTime;
            entity.IsCosts = selectResult.GetColByName("Naklady").AsBool;
            entity.TransactionType = selectResult.GetColByName("TypTrans").AsString;
            entity.CountryOfOrigin_FK = selectResult.GetColByName("KodStPuv").AsString;
            entity.Weight = selectResult.GetColByName("Hmotnost").AsDecimal;
            entity.IntrastatCorrectionPrice = selectResult.GetColByName("IstOprCeny").AsDecimal;
            entity.IsUserPrice = selectResult.GetColByName("CenaUziv").AsBool;
            entity.MovementUnit = selectResult.GetColByName("MJPoh").AsString;
            entity.AmountMovementUnit = selectResult.GetColByName("PocetMJPoh").AsDecimal;
            entity.CoefficientMovementUnit = selectResult.GetColByName("KoefPoh").AsDecimal;
            entity.PriceMovementUnit = selectResult.GetColByName("CenaPoh").AsDecimal;
            // ZvlRezim and RezimEET are read as integers, but ZvlDPH, which sits between them, is
            // a decimal. A uniform change across this group would alter the type of one of them.
            entity.VatSpecialRegime = selectResult.GetColByName("ZvlRezim").AsInt;
            entity.VatRateSpecialRegime = selectResult.GetColByName("ZvlDPH").AsDecimal;
            entity.EetRegime = selectResult.GetColByName("RezimEET").AsInt;
            return entity;
        }
    }
}
