/*
 * Converts an order document item between the MonS3API row types and the OrderDocumentItem model.
 * Reading goes through Map, which checks its arguments and hands a new entity to MapColumns.
 * MapColumns fills each of the 62 properties from its named column, using the accessor that
 * matches the property's type. Writing goes the other way: ConvertToApiValue converts each
 * property, which is then added to a MonS3APIDataValueList under the same column names and in the
 * same order. The two lists must stay paired one to one, since nothing checks that a column
 * written is also read back.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Order;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Order;

/// <inheritdoc />
public class OrderDocumentItemMapper : IModelMapper<OrderDocumentItem>
{
    /// <inheritdoc />
    public OrderDocumentItem Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        // The null checks run before anything is allocated. The read direction therefore either
        // throws ArgumentNullException or returns a fully populated new item, never a reused one.
        if (selectResult == null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }

        if (columnNames == null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }

        var entity = new OrderDocumentItem();

        return MapColumns(entity, selectResult);
    }

    /// <inheritdoc />
    public MonS3APIDataValueList Map(OrderDocumentItem entity)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        var result = new MonS3APIDataValueList();
        // Unlike the deposit and serial number mappers, no Id column is written for an item. The
        // first two columns tie it to its document through OrderDocument_FK and Year.
        result.AddValue("Cislo", entity.OrderDocument_FK.ConvertToApiValue());
        result.AddValue("Year", entity.Year.ConvertToApiValue());
        result.AddValue("Popis", entity.Description.ConvertToApiValue());
        result.AddValue("Poznamka", entity.Note.ConvertToApiValue());
        // The Adr columns carry Company_FK together with the company's name, address parts,
        // identification numbers and contact person, all stored as strings on the item itself.
        result.AddValue("AdrCislo", entity.Company_FK.ConvertToApiValue());
        result.AddValue("AdrNazev", entity.Name.ConvertToApiValue());
        result.AddValue("AdrUlice", entity.Street.ConvertToApiValue());
        result.AddValue("AdrMesto", entity.Municipality.ConvertToApiValue());
        result.AddValue("AdrPsc", entity.PostalCode.ConvertToApiValue());
        result.AddValue("AdrStat", entity.Country.ConvertToApiValue());
        result.AddValue("AdrICO", entity.IdentificationNumber.ConvertToApiValue());
        result.AddValue("AdrDIC", entity.VatIdentificationNumber.ConvertToApiValue());
        result.AddValue("AdrDICSK", entity.VatIdentificationNumberSk.ConvertToApiValue());
        result.AddValue("AdrJmeno", entity.ContactPersonName.ConvertToApiValue());
        // Article and warehouse references follow as integer keys, then quantities and prices,
        // which are decimals on read. For example, Amount goes out under PocetMJ and comes back
        // from PocetMJ via AsDecimal.
        result.AddValue("CisloZas", entity.Article_FK.ConvertToApiValue());
        result.AddValue("Sklad", entity.Warehouse_FK.ConvertToApiValue());
        result.AddValue("PocetMJ", entity.Amount.ConvertToApiValue());
        result.AddValue("ZbyvaMJ", entity.RemainAmount.ConvertToApiValue());
        result.AddValue("Cena", entity.UnitPriceHc.ConvertToApiValue());
        result.AddValue("SazbaDPH", entity.VatRate.ConvertToApiValue());
        // PriceType is an integer code stored in CenasDPH, not a decimal price, so MapColumns
        // reads it back with AsInt.
        result.AddValue("CenasDPH", entity.PriceType.ConvertToApiValue());
        result.AddValue("Sleva", entity.DiscountPercentage.ConvertToApiValue());
        result.AddValue("PredPC", entity.EstimatedPurchasePrice.ConvertToApiValue());
        // Four date columns follow, and the read side uses AsDateTime for each. Their spellings,
        // such as Vyriditdo, must match the read list exactly, including case.
        result.AddValue("Vystaveno", entity.DateOfIssue.ConvertToApiValue());
        result.AddValue("VyriditNej", entity.DateOfSettleFirst.ConvertToApiValue());
        result.AddValue("Vyriditdo", entity.DateOfSettleBy.ConvertToApiValue());
        result.AddValue("Vyrizeno", entity.DateOfSettled.ConvertToApiValue());
        result.AddValue("CisloPoloz", entity.Number.ConvertToApiValue());
        result.AddValue("MasterCisl", entity.MasterNumber.ConvertToApiValue());
        result.AddValue("MJ", entity.AmountUnit.ConvertToApiValue());
        result.AddValue("Katalog", entity.Catalogue.ConvertToApiValue());
        result.AddValue("BarCode", entity.BarCode.ConvertToApiValue());
        result.AddValue("BCTyp", entity.BarCodeType.ConvertToApiValue());
        // WarrantyType is a string code, while Warranty under ZarDoba is an integer that is read
        // back with AsInt.
        result.AddValue("TypZarDoby", entity.WarrantyType.ConvertToApiValue());
        result.AddValue("ZarDoba", entity.Warranty.ConvertToApiValue());
        result.AddValue("MJNaSadu", entity.SubItemAmount.ConvertToApiValue());
        result.AddValue("SizeDecima", entity.DecimalPlacesMeasureUnit.ConvertToApiValue());
        result.AddValue("Zkratka", entity.ShortCut.ConvertToApiValue());
        result.AddValue("Poradi", entity.Sequence.ConvertToApiValue());
        // Operation_FK, JobOrder_FK, Centre_FK and PriceLevel_FK are string codes, while
        // PriceList_FK under CenikSklad is an integer key. MapColumns reads them with AsString and
        // AsInt to match.
        result.AddValue("Cinnost", entity.Operation_FK.ConvertToApiValue());
        result.AddValue("Zakazka", entity.JobOrder_FK.ConvertToApiValue());
        result.AddValue("Stredisko", entity.Centre_FK.ConvertToApiValue());
        result.AddValue("CenovaHlad", entity.PriceLevel_FK.ConvertToApiValue());
        result.AddValue("CenikSklad", entity.PriceList_FK.ConvertToApiValue());
        // IsNotReserved is a boolean flag. UnitPrice under Valuty is a decimal kept apart from
        // UnitPriceHc under Cena, so the two prices travel in separate columns.
        result.AddValue("NeRezervov", entity.IsNotReserved.ConvertToApiValue());
        result.AddValue("PLU", entity.Plu.ConvertToApiValue());
        result.AddValue("Valuty", entity.UnitPrice.ConvertToApiValue());
        result.AddValue("TypTrans", entity.TransactionType.ConvertToApiValue());
        result.AddValue("KodStPuv", entity.CountryOfOrigin_FK.ConvertToApiValue());
        result.AddValue("Hmotnost", entity.Weight.ConvertToApiValue());
        result.AddValue("VyrobniCis", entity.SerialNumber.ConvertToApiValue());
        // DateOfExpiration and DateOfPurchase are dates. Supplier_FK is an integer key, unlike
        // CountryOfOrigin_FK just above, which is a string.
        result.AddValue("DatExp", entity.DateOfExpiration.ConvertToApiValue());
        result.AddValue("DatNakupu", entity.DateOfPurchase.ConvertToApiValue());
        result.AddValue("Dodavatel", entity.Supplier_FK.ConvertToApiValue());
        result.AddValue("CenaUziv", entity.IsUserPrice.ConvertToApiValue());
        // The movement-unit group keeps its own unit string, amount, coefficient and price as four
        // separate columns; none of them is derived from the base unit values here.
        result.AddValue("MJPoh", entity.MovementUnit.ConvertToApiValue());
        result.AddValue("PocetMJPoh", entity.AmountMovementUnit.ConvertToApiValue());
        result.AddValue("KoefPoh", entity.CoefficientMovementUnit.ConvertToApiValue());
        result.AddValue("CenaPoh", entity.PriceMovementUnit.ConvertToApiValue());
        // VatSpecialRegime is an integer code with its own decimal rate, VatRateSpecialRegime, and
        // ReverseChargeCode_FK is a string code. These three close the list, and the read side
        // ends with the same three.
        result.AddValue("ZvlRezim", entity.VatSpecialRegime.ConvertToApiValue());
        result.AddValue("ZvlDPH", entity.VatRateSpecialRegime.ConvertToApiValue());
        result.AddValue("PredmPln", entity.ReverseChargeCode_FK.ConvertToApiValue());

        return result;
    }

    /// <summary>
    /// Fills the passed entity in place and returns the same reference. Map supplies a new instance
    /// for every call, so no values carry over from one row to the next.
    /// </summary>
    private OrderDocumentItem MapColumns(OrderDocumentItem entity, MonS3APIDataSelectResult selectResult)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // The columns are read in the same order the write method adds them, which lets each pair
        // be checked side by side when a field is added or removed.
        entity.OrderDocument_FK = selectResult.GetColByName("Cislo").AsInt;
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.Description = selectResult.GetColByName("Popis").AsString;
        entity.Note = selectResult.GetColByName("Poznamka").AsString;
        entity.Company_FK = selectResult.GetColByName("AdrCislo").AsInt;
        entity.Name = selectResult.GetColByName("AdrNazev").AsString;
        entity.Street = selectResult.GetColByName("AdrUlice").AsString;
        entity.Municipality = selectResult.GetColByName("AdrMesto").AsString;
        entity.PostalCode = selectResult.GetColByName("AdrPsc").AsString;
        entity.Country = selectResult.GetColByName("AdrStat").AsString;
        entity.IdentificationNumber = selectResult.GetColByName("AdrICO").AsString;
        entity.VatIdentificationNumber = selectResult.GetColByName("AdrDIC").AsString;
        entity.VatIdentificationNumberSk = selectResult.GetColByName("AdrDICSK").AsString;
        entity.ContactPersonName = selectResult.GetColByName("AdrJmeno").AsString;
        entity.Article_FK = selectResult.GetColByName("CisloZas").AsInt;
        entity.Warehouse_FK = selectResult.GetColByName("Sklad").AsInt;
        // Quantities, prices, rates and the discount percentage are all read with AsDecimal, so a
        // fractional value such as 2.5 units keeps its precision.
        entity.Amount = selectResult.GetColByName("PocetMJ").AsDecimal;
        entity.RemainAmount = selectResult.GetColByName("ZbyvaMJ").AsDecimal;
        entity.UnitPriceHc = selectResult.GetColByName("Cena").AsDecimal;
        entity.VatRate = selectResult.GetColByName("SazbaDPH").AsDecimal;
        entity.PriceType = selectResult.GetColByName("CenasDPH").AsInt;
        entity.DiscountPercentage = selectResult.GetColByName("Sleva").AsDecimal;
        entity.EstimatedPurchasePrice = selectResult.GetColByName("PredPC").AsDecimal;
        // The four date columns written by the other Map are read here with AsDateTime.
        entity.DateOfIssue = selectResult.GetColByName("Vystaveno").AsDateTime;
        entity.DateOfSettleFirst = selectResult.GetColByName("VyriditNej").AsDateTime;
        entity.DateOfSettleBy = selectResult.GetColByName("Vyriditdo").AsDateTime;
        entity.DateOfSettled = selectResult.GetColByName("Vyrizeno").AsDateTime;
        entity.Number = selectResult.GetColByName("CisloPoloz").AsInt;
        entity.MasterNumber = selectResult.GetColByName("MasterCisl").AsInt;
        entity.AmountUnit = selectResult.GetColByName("MJ").AsString;
        entity.Catalogue = selectResult.GetColByName("Katalog").AsString;
        entity.BarCode = selectResult.GetColByName("BarCode").AsString;
        entity.BarCodeType = selectResult.GetColByName("BCTyp").AsString;
        entity.WarrantyType = selectResult.GetColByName("TypZarDoby").AsString;
        entity.Warranty = selectResult.GetColByName("ZarDoba").AsInt;
        entity.SubItemAmount = selectResult.GetColByName("MJNaSadu").AsDecimal;
        entity.DecimalPlacesMeasureUnit = selectResult.GetColByName("SizeDecima").AsInt;
        entity.ShortCut = selectResult.GetColByName("Zkratka").AsString;
        entity.Sequence = selectResult.GetColByName("Poradi").AsInt;
        // The reference fields from Cinnost to CenovaHlad come back as strings and CenikSklad as
        // an int, mirroring how they were written.
        entity.Operation_FK = selectResult.GetColByName("Cinnost").AsString;
        entity.JobOrder_FK = selectResult.GetColByName("Zakazka").AsString;
        entity.Centre_FK = selectResult.GetColByName("Stredisko").AsString;
        entity.PriceLevel_FK = selectResult.GetColByName("CenovaHlad").AsString;
        entity.PriceList_FK = selectResult.GetColByName("CenikSklad").AsInt;
        entity.IsNotReserved = selectResult.GetColByName("NeRezervov").AsBool;
        entity.Plu = selectResult.GetColByName("PLU").AsString;
        entity.UnitPrice = selectResult.GetColByName("Valuty").AsDecimal;
        entity.TransactionType = selectResult.GetColByName("TypTrans").AsString;
        entity.CountryOfOrigin_FK = selectResult.GetColByName("KodStPuv").AsString;
        entity.Weight = selectResult.GetColByName("Hmotnost").AsDecimal;
        entity.SerialNumber = selectResult.GetColByName("VyrobniCis").AsString;
        entity.DateOfExpiration = selectResult.GetColByName("DatExp").AsDateTime;
        entity.DateOfPurchase = selectResult.GetColByName("DatNakupu").AsDateTime;
        entity.Supplier_FK = selectResult.GetColByName("Dodavatel").AsInt;
        // IsNotReserved and IsUserPrice are the only booleans on the item, and both are read with
        // AsBool.
        entity.IsUserPrice = selectResult.GetColByName("CenaUziv").AsBool;
        entity.MovementUnit = selectResult.GetColByName("MJPoh").AsString;
        entity.AmountMovementUnit = selectResult.GetColByName("PocetMJPoh").AsDecimal;
        entity.CoefficientMovementUnit = selectResult.GetColByName("KoefPoh").AsDecimal;
        entity.PriceMovementUnit = selectResult.GetColByName("CenaPoh").AsDecimal;
        entity.VatSpecialRegime = selectResult.GetColByName("ZvlRezim").AsInt;
        entity.VatRateSpecialRegime = selectResult.GetColByName("ZvlDPH").AsDecimal;
        // ReverseChargeCode_FK is the last column. A column added to the write list must also be
        // added here, or after a read the property keeps whatever value a new OrderDocumentItem
        // gives it.
        entity.ReverseChargeCode_FK = selectResult.GetColByName("PredmPln").AsString;

        return entity;
    }
}
