/*
 * Converts a received invoice item between a MonS3API select result row and the
 * ReceivedInvoiceItem model, in both directions. Map(selectResult, columnNames) checks its
 * arguments, creates an empty ReceivedInvoiceItem and hands it to MapColumns, which fills each
 * property from the row by column name. Map(entity) goes the other way: it builds a
 * MonS3APIDataValueList keyed by column name and converts each property with ConvertToApiValue.
 * Both directions use the same 42 column names in the same order. A column renamed or added in one
 * method must be changed in the other, or an item read and then written back will land under
 * different keys.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Invoicing;

public class ReceivedInvoiceItemMapper : IModelMapper<ReceivedInvoiceItem>
{
    /// <summary>
    /// Throws ArgumentNullException before any object is created when either argument is null, so a
    /// caller never receives a partly filled item.
    /// </summary>
    public ReceivedInvoiceItem Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null)
        {
            throw new ArgumentNullException(nameof(selectResult));
        }
        
        if (columnNames is null)
        {
            throw new ArgumentNullException(nameof(columnNames));
        }
        
        // A new instance is made on each call, so items mapped from different rows share no state;
        // MapColumns then assigns every property on it.
        var entity = new ReceivedInvoiceItem();

        return MapColumns(entity, selectResult);
    }

    /// <summary>
    /// Writes every property, including Id and Year, so an item read through MapColumns and passed
    /// back unchanged is sent under the same column names it was read from.
    /// </summary>
    public MonS3APIDataValueList Map(ReceivedInvoiceItem entity)
    {
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }
        
        var dataValueList = new MonS3APIDataValueList();
        // The keys do not follow the property names: Id is stored under CisloPoloz and
        // ReceivedInvoice_FK under Cislo. Check this list and MapColumns together when changing a
        // mapping, instead of inferring keys from the model.
        dataValueList.AddValue("CisloPoloz", entity.Id.ConvertToApiValue());
        dataValueList.AddValue("Year", entity.Year.ConvertToApiValue());
        dataValueList.AddValue("Cislo", entity.ReceivedInvoice_FK.ConvertToApiValue());
        dataValueList.AddValue("CisloSkPol", entity.StockItem_FK.ConvertToApiValue());
        dataValueList.AddValue("TypePol", entity.Type.ConvertToApiValue());
        dataValueList.AddValue("Popis", entity.Description.ConvertToApiValue());
        dataValueList.AddValue("Poznamka", entity.Note.ConvertToApiValue());
        dataValueList.AddValue("CisloKat", entity.Catalogue.ConvertToApiValue());
        dataValueList.AddValue("TextMJ", entity.AmountUnit.ConvertToApiValue());
        dataValueList.AddValue("PocetMJ", entity.Amount.ConvertToApiValue());
        dataValueList.AddValue("SazbaDPH", entity.VatRate.ConvertToApiValue());
        dataValueList.AddValue("Cena", entity.UnitPriceHc.ConvertToApiValue());
        dataValueList.AddValue("CenaTyp", entity.PriceType.ConvertToApiValue());
        dataValueList.AddValue("Sleva", entity.DiscountPercentage.ConvertToApiValue());
        dataValueList.AddValue("Cinnost", entity.Operation_FK.ConvertToApiValue());
        dataValueList.AddValue("Poradi", entity.Sequence.ConvertToApiValue());
        dataValueList.AddValue("KodDPH", entity.VatClassification_FK.ConvertToApiValue());
        dataValueList.AddValue("Stredisko", entity.Centre_FK.ConvertToApiValue());
        dataValueList.AddValue("Zakazka", entity.JobOrder_FK.ConvertToApiValue());
        dataValueList.AddValue("PredKontac", entity.AccountAssignment_FK.ConvertToApiValue());
        dataValueList.AddValue("TypZaruka", entity.WarrantyType.ConvertToApiValue());
        dataValueList.AddValue("Zaruka", entity.Warranty.ConvertToApiValue());
        // UnitPrice is written to Valuty, while UnitPriceHc goes to Cena. They are separate
        // columns, and swapping the two lines would store each price in the other's place without
        // any error.
        dataValueList.AddValue("Valuty", entity.UnitPrice.ConvertToApiValue());
        dataValueList.AddValue("Naklady", entity.IsCosts.ConvertToApiValue());
        dataValueList.AddValue("Zaloha", entity.IsDeposit.ConvertToApiValue());
        dataValueList.AddValue("Zdaneno", entity.IsTaxed.ConvertToApiValue());
        dataValueList.AddValue("BezIDKurzR", entity.IsNotDepositRateDifference.ConvertToApiValue());
        dataValueList.AddValue("KRPoradi", entity.DocIdDepositRateDifference.ConvertToApiValue());
        dataValueList.AddValue("Protizapis", entity.IsInverse.ConvertToApiValue());
        dataValueList.AddValue("TypTrans", entity.TransactionType.ConvertToApiValue());
        dataValueList.AddValue("KodStPuv", entity.CountryOfOrigin_FK.ConvertToApiValue());
        dataValueList.AddValue("Hmotnost", entity.Weight.ConvertToApiValue());
        dataValueList.AddValue("CenaUziv", entity.IsUserPrice.ConvertToApiValue());
        dataValueList.AddValue("PlnenoDPH", entity.DateOfDepositTax.ConvertToApiValue());
        dataValueList.AddValue("BarCode", entity.BarCode.ConvertToApiValue());
        dataValueList.AddValue("Zkratka", entity.ShortCut.ConvertToApiValue());
        dataValueList.AddValue("PLU", entity.Plu.ConvertToApiValue());
        dataValueList.AddValue("VyrobniCis", entity.SerialNumber.ConvertToApiValue());
        dataValueList.AddValue("DatExp", entity.DateOfExpiration.ConvertToApiValue());
        dataValueList.AddValue("PredmPln", entity.ReverseChargePossibleCode.ConvertToApiValue());
        dataValueList.AddValue("ZvlRezim", entity.VatSpecialRegime.ConvertToApiValue());
        dataValueList.AddValue("ZvlDPH", entity.VatRateSpecialRegime.ConvertToApiValue());

        return dataValueList;
    }
    
    /// <summary>
    /// Does the work for the row-to-model direction: it assigns each property of the given entity
    /// from the select result and returns that same instance.
    /// </summary>
    private ReceivedInvoiceItem MapColumns(ReceivedInvoiceItem entity, MonS3APIDataSelectResult selectResult)
    {
        // Map never passes null here, because it always creates the entity first, so this check
        // only covers other calls from inside the class.
        if (entity is null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Each value is fetched by column name, and the As accessor is chosen to fit the
        // property's type. For example, a row whose CisloPoloz holds 7 sets Id to 7, and
        // Map(entity) later writes that 7 back under CisloPoloz.
        entity.Id = selectResult.GetColByName("CisloPoloz").AsInt;
        entity.Year = selectResult.GetColByName("Year").AsInt;
        entity.ReceivedInvoice_FK = selectResult.GetColByName("Cislo").AsInt;
        entity.StockItem_FK = selectResult.GetColByName("CisloSkPol").AsInt;
        entity.Type = selectResult.GetColByName("TypePol").AsInt;
        entity.Description = selectResult.GetColByName("Popis").AsString;
        entity.Note = selectResult.GetColByName("Poznamka").AsString;
        entity.Catalogue = selectResult.GetColByName("CisloKat").AsString;
        entity.AmountUnit = selectResult.GetColByName("TextMJ").AsString;
        entity.Amount = selectResult.GetColByName("PocetMJ").AsDecimal;
        entity.VatRate = selectResult.GetColByName("SazbaDPH").AsDecimal;
        entity.UnitPriceHc = selectResult.GetColByName("Cena").AsDecimal;
        entity.PriceType = selectResult.GetColByName("CenaTyp").AsInt;
        entity.DiscountPercentage = selectResult.GetColByName("Sleva").AsDecimal;
        // Operation_FK, VatClassification_FK, Centre_FK, JobOrder_FK, AccountAssignment_FK and
        // CountryOfOrigin_FK are read as strings, while ReceivedInvoice_FK and StockItem_FK are
        // read as integers. Keep that split if a property's type changes, since the accessor must
        // change with it.
        entity.Operation_FK = selectResult.GetColByName("Cinnost").AsString;
        entity.Sequence = selectResult.GetColByName("Poradi").AsInt;
        entity.VatClassification_FK = selectResult.GetColByName("KodDPH").AsString;
        entity.Centre_FK = selectResult.GetColByName("Stredisko").AsString;
        entity.JobOrder_FK = selectResult.GetColByName("Zakazka").AsString;
        entity.AccountAssignment_FK = selectResult.GetColByName("PredKontac").AsString;
        entity.WarrantyType = selectResult.GetColByName("TypZaruka").AsString;
        entity.Warranty = selectResult.GetColByName("Zaruka").AsInt;
        entity.UnitPrice = selectResult.GetColByName("Valuty").AsDecimal;
        entity.IsCosts = selectResult.GetColByName("Naklady").AsBool;
        entity.IsDeposit = selectResult.GetColByName("Zaloha").AsBool;
        entity.IsTaxed = selectResult.GetColByName("Zdaneno").AsBool;
        entity.IsNotDepositRateDifference = selectResult.GetColByName("BezIDKurzR").AsBool;
        entity.DocIdDepositRateDifference = selectResult.GetColByName("KRPoradi").AsInt;
        entity.IsInverse = selectResult.GetColByName("Protizapis").AsBool;
        entity.TransactionType = selectResult.GetColByName("TypTrans").AsString;
        entity.CountryOfOrigin_FK = selectResult.GetColByName("KodStPuv").AsString;
        entity.Weight = selectResult.GetColByName("Hmotnost").AsDecimal;
        entity.IsUserPrice = selectResult.GetColByName("CenaUziv").AsBool;
        // PlnenoDPH and DatExp are the only columns read with AsDateTime.
        entity.DateOfDepositTax = selectResult.GetColByName("PlnenoDPH").AsDateTime;
        entity.BarCode = selectResult.GetColByName("BarCode").AsString;
        entity.ShortCut = selectResult.GetColByName("Zkratka").AsString;
        entity.Plu = selectResult.GetColByName("PLU").AsString;
        entity.SerialNumber = selectResult.GetColByName("VyrobniCis").AsString;
        entity.DateOfExpiration = selectResult.GetColByName("DatExp").AsDateTime;
        entity.ReverseChargePossibleCode = selectResult.GetColByName("PredmPln").AsString;
        entity.VatSpecialRegime = selectResult.GetColByName("ZvlRezim").AsInt;
        entity.VatRateSpecialRegime = selectResult.GetColByName("ZvlDPH").AsDecimal;
        
        return entity;
    }
}
