/*
 * Converts one warehouse stock record between MonS3API's forms and the WarehouseStock model, in
 * both directions. Reading runs from Map(selectResult, columnNames) to a fresh WarehouseStock,
 * then to MapColumns, which fetches each column by name and stores it with a typed accessor.
 * Writing runs through Map(entity), which adds one named value per model property to a new
 * MonS3APIDataValueList. Both directions use the same 222 column names: 62 fixed columns, then ten
 * price-level blocks of 16 columns each. A column added, renamed or removed on one side must be
 * changed on the other, and the mapper keeps no state between calls.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Stock;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Stock;

/// <summary>
/// The class declares no fields, so one instance can serve any number of rows and callers. Each
/// call builds its own model or value list, and no call sees data left over from another.
/// </summary>
public class WarehouseStockMapper : IModelMapper<WarehouseStock>
{
    /// <summary>
    /// Builds a WarehouseStock from a select result. Both arguments must be non-null, or an
    /// ArgumentNullException names the one that is missing. The set of properties filled is fixed
    /// by MapColumns, which reads all of its 222 column names in one pass.
    /// </summary>
    public WarehouseStock Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        // MapColumns does not check selectResult itself, so this is the only place a null result
        // is rejected by name.
        if (selectResult == null) throw new ArgumentNullException(nameof(selectResult));
        // Rejects a null column list up front, with its own parameter name in the exception.
        if (columnNames == null) throw new ArgumentNullException(nameof(columnNames));

        // A new model for every call, so mapping several rows never overwrites an object returned
        // earlier. MapColumns then sets each mapped property on this instance in place.
        var model = new WarehouseStock();

        // MapColumns returns the same instance it was handed, now filled, so it can be returned
        // directly.
        return MapColumns(model, selectResult);
    }

    /// <summary>
    /// Turns a model into the value list the API takes for a write. Each property becomes one
    /// AddValue call under the same column name that MapColumns reads it from, after passing
    /// through the ConvertToApiValue extension for its type. No property is skipped or tested, so
    /// the list always holds all 222 names, Id included. A value left at its default on the model
    /// is sent as whatever ConvertToApiValue makes of that default.
    /// </summary>
    public MonS3APIDataValueList Map(WarehouseStock entity)
    {
        // A null model is refused before the list is created, so a caller never gets back a partly
        // built list.
        if (entity == null) throw new ArgumentNullException(nameof(entity));

        // Filled below in the same order that MapColumns reads the columns. Keeping that order
        // lets the two methods be compared line by line when a column changes.
        var dataValueList = new MonS3APIDataValueList();

        // Id goes out under the same key column it is read from. It is written like any other
        // value, with no special handling for a model that has not been saved yet.
        dataValueList.AddValue("ID_SkSezZs", entity.Id.ConvertToApiValue());
        // The _FK properties carry only their stored values: ints here and for LastSupplier_FK,
        // strings for the account ones further down. Nothing in this mapper looks up or checks the
        // records they refer to.
        dataValueList.AddValue("Cislo", entity.Article_FK.ConvertToApiValue());
        dataValueList.AddValue("Sklad", entity.Warehouse_FK.ConvertToApiValue());
        dataValueList.AddValue("Skupina", entity.WarehouseGroup_FK.ConvertToApiValue());
        dataValueList.AddValue("Popis", entity.Description.ConvertToApiValue());
        dataValueList.AddValue("Zkrat", entity.ShortCut.ConvertToApiValue());
        // MainMeasureUnit is a string, while PurchaseMeasureUnit and SalesMeasureUnit further down
        // are ints, so each is converted according to its own type. Changing a property's type
        // means changing the matching As accessor in MapColumns as well.
        dataValueList.AddValue("MJ", entity.MainMeasureUnit.ConvertToApiValue());
        dataValueList.AddValue("UzivCode", entity.Plu.ConvertToApiValue());
        dataValueList.AddValue("Katalog", entity.Catalogue.ConvertToApiValue());
        dataValueList.AddValue("BarCode", entity.BarCode.ConvertToApiValue());
        dataValueList.AddValue("DruhZas", entity.WarehouseStockType.ConvertToApiValue());
        dataValueList.AddValue("ZvlRezim", entity.VatSpecialRegime.ConvertToApiValue());
        dataValueList.AddValue("RezimEET", entity.EetRegime.ConvertToApiValue());
        // Operation_FKs is a single string, despite the plural name. It is passed through as one
        // value, and this mapper neither splits nor joins it.
        dataValueList.AddValue("Cinnosti", entity.Operation_FKs.ConvertToApiValue());
        // The three VAT rates, the quantities and the prices are decimals on both sides. They
        // round-trip through this class without passing through a floating-point type.
        dataValueList.AddValue("NakDPH", entity.PurchaseVatRate.ConvertToApiValue());
        dataValueList.AddValue("ProdDPH", entity.SalesVatRate.ConvertToApiValue());
        dataValueList.AddValue("ZvlDPH", entity.VatRateSpecialRegime.ConvertToApiValue());
        dataValueList.AddValue("Zasoba", entity.StockQuantity.ConvertToApiValue());
        dataValueList.AddValue("Rezervace", entity.Reserved.ConvertToApiValue());
        dataValueList.AddValue("Objednano", entity.Ordered.ConvertToApiValue());
        // The EvMin and EvMax flags and the MinZas and MaxZas amounts are separate columns. Both
        // pairs are written whatever the flags hold, and no check here keeps the minimum below the
        // maximum.
        dataValueList.AddValue("EvMin", entity.IsCheckMinimumQuantity.ConvertToApiValue());
        dataValueList.AddValue("EvMax", entity.IsCheckMaximumQuantity.ConvertToApiValue());
        dataValueList.AddValue("MinZas", entity.MinimumQuantity.ConvertToApiValue());
        dataValueList.AddValue("MaxZas", entity.MaximumQuantity.ConvertToApiValue());
        // PurchasePrice and LastPurchasePrice are independent columns. Writing one does not derive
        // or update the other here.
        dataValueList.AddValue("NakCena", entity.PurchasePrice.ConvertToApiValue());
        dataValueList.AddValue("MJNakup", entity.PurchaseMeasureUnit.ConvertToApiValue());
        dataValueList.AddValue("MJProdej", entity.SalesMeasureUnit.ConvertToApiValue());
        dataValueList.AddValue("PoslNCen", entity.LastPurchasePrice.ConvertToApiValue());
        // Dates are held as DateTime on the model and read back with AsDateTime.
        dataValueList.AddValue("PoslNak", entity.DateLastPurchase.ConvertToApiValue());
        dataValueList.AddValue("PoslDod", entity.LastSupplier_FK.ConvertToApiValue());
        // IsPermanentSupllier is spelled as the model declares it. Renaming it on the model means
        // repeating the rename here and in MapColumns.
        dataValueList.AddValue("StalyDod", entity.IsPermanentSupllier.ConvertToApiValue());
        dataValueList.AddValue("PevnaPC", entity.IsFixedPurchasePrice.ConvertToApiValue());
        dataValueList.AddValue("PoslProd", entity.DateLastSale.ConvertToApiValue());
        dataValueList.AddValue("Pozn", entity.Note.ConvertToApiValue());
        // The account references from here on are strings, unlike the int _FK properties above,
        // and MapColumns reads them back with AsString.
        dataValueList.AddValue("UcPrJNakup", entity.AccountAssignmentPurchaseTr_FK.ConvertToApiValue());
        dataValueList.AddValue("UcPrJProde", entity.AccountAssignmentSaleTr_FK.ConvertToApiValue());
        dataValueList.AddValue("UcPrPNakup", entity.AccountAssignmentPurchaseAcc_FK.ConvertToApiValue());
        dataValueList.AddValue("UcPrPProde", entity.AccountAssignmentSaleAcc_FK.ConvertToApiValue());
        dataValueList.AddValue("SklUcet", entity.StockAccount_FK.ConvertToApiValue());
        // WWWPopis and WWWPopis2 are two separate text columns. The trailing 2 is part of the
        // column name and is not an index into the price-level pattern below.
        dataValueList.AddValue("WWWPopis", entity.WwwDescription.ConvertToApiValue());
        dataValueList.AddValue("WWWPopis2", entity.WwwDetailedDescription.ConvertToApiValue());
        dataValueList.AddValue("Vyrobce", entity.Producer.ConvertToApiValue());
        // Discount is a decimal. IsNotPercentageDiscount further down is a separate flag column,
        // and this mapper never combines the two.
        dataValueList.AddValue("Sleva", entity.Discount.ConvertToApiValue());
        dataValueList.AddValue("Novinka", entity.IsNovelty.ConvertToApiValue());
        dataValueList.AddValue("Pripravuje", entity.IsPreparing.ConvertToApiValue());
        dataValueList.AddValue("Vyprodej", entity.IsSale.ConvertToApiValue());
        dataValueList.AddValue("ZakazProde", entity.IsNotSell.ConvertToApiValue());
        dataValueList.AddValue("UcProdejk", entity.AccountSaleSlip_FK.ConvertToApiValue());
        dataValueList.AddValue("UcPrijemk", entity.AccountReceiptSlip_FK.ConvertToApiValue());
        dataValueList.AddValue("UcVydejky", entity.AccountIssueSlip_FK.ConvertToApiValue());
        dataValueList.AddValue("UcVyrobky", entity.AccountProductionNoteIssue_FK.ConvertToApiValue());
        dataValueList.AddValue("UcVyrobkV", entity.AccountProductionNoteIncome_FK.ConvertToApiValue());
        dataValueList.AddValue("UcVDodLst", entity.AccountIssuedDeliveryNote_FK.ConvertToApiValue());
        dataValueList.AddValue("UcPDodLst", entity.AccountReceivedDeliveryNote_FK.ConvertToApiValue());
        dataValueList.AddValue("UcManko", entity.AccountDeficiency_FK.ConvertToApiValue());
        dataValueList.AddValue("UcPreb", entity.AccountSurplus_FK.ConvertToApiValue());
        // The inventory date and the inventory quantity are written as independent values, with
        // nothing here tying one to the other.
        dataValueList.AddValue("DatInv", entity.DateLastInventory.ConvertToApiValue());
        dataValueList.AddValue("MnInv", entity.QuantityLastInventory.ConvertToApiValue());
        // The change date and change time are two columns. DatPor carries a DateTime and TimPor is
        // read back with AsTime, so no single property holds a full timestamp.
        dataValueList.AddValue("DatPor", entity.LastChangeDate.ConvertToApiValue());
        dataValueList.AddValue("TimPor", entity.LastChangeTime.ConvertToApiValue());
        dataValueList.AddValue("ProcSlevNe", entity.IsNotPercentageDiscount.ConvertToApiValue());
        // Last of the 62 fixed columns. Everything after this follows a repeating per-level
        // layout.
        dataValueList.AddValue("EKTypPol", entity.ItemTypeKasaClient.ConvertToApiValue());
        // Price level 0 starts here. Each of the ten levels, 0 to 9, has six settings: Zkratka,
        // SDPH, Zaok, Mena, VypPrCeny and SpusobZao, each with the level digit appended. It also
        // has five Lim/Cena pairs whose names carry two digits, level first and pair second. For
        // example, level 3, pair 2 gives Lim32 and Cena32, which map to Limit32 and Price32. Ten
        // levels of 16 columns give the 160 values added from here to the end.
        dataValueList.AddValue("Zkratka0", entity.PriceLevel0.ConvertToApiValue());
        dataValueList.AddValue("SDPH0", entity.IsWithVat0.ConvertToApiValue());
        dataValueList.AddValue("Zaok0", entity.RoundingSystem0.ConvertToApiValue());
        dataValueList.AddValue("Mena0", entity.Currency0.ConvertToApiValue());
        dataValueList.AddValue("VypPrCeny0", entity.SalePricesMethod0.ConvertToApiValue());
        dataValueList.AddValue("SpusobZao0", entity.RoundingMode0.ConvertToApiValue());
        // The five pairs for level 0 begin with a zero digit, as in Lim01 rather than Lim1. The
        // pair number therefore always sits in the last digit and the level in the one before it.
        dataValueList.AddValue("Lim01", entity.Limit01.ConvertToApiValue());
        dataValueList.AddValue("Cena01", entity.Price01.ConvertToApiValue());
        dataValueList.AddValue("Lim02", entity.Limit02.ConvertToApiValue());
        dataValueList.AddValue("Cena02", entity.Price02.ConvertToApiValue());
        dataValueList.AddValue("Lim03", entity.Limit03.ConvertToApiValue());
        dataValueList.AddValue("Cena03", entity.Price03.ConvertToApiValue());
        dataValueList.AddValue("Lim04", entity.Limit04.ConvertToApiValue());
        dataValueList.AddValue("Cena04", entity.Price04.ConvertToApiValue());
        dataValueList.AddValue("Lim05", entity.Limit05.ConvertToApiValue());
        dataValueList.AddValue("Cena05", entity.Price05.ConvertToApiValue());
        // Level 1 repeats the level-0 block with digit 1. Adding or removing a column in one level
        // means making the same change in all ten blocks, here and in MapColumns, to keep the
        // 16-column layout.
        dataValueList.AddValue("Zkratka1", entity.PriceLevel1.ConvertToApiValue());
        dataValueList.AddValue("SDPH1", entity.IsWithVat1.ConvertToApiValue());
        dataValueList.AddValue("Zaok1", entity.RoundingSystem1.ConvertToApiValue());
        dataValueList.AddValue("Mena1", entity.Currency1.ConvertToApiValue());
        dataValueList.AddValue("VypPrCeny1", entity.SalePricesMethod1.ConvertToApiValue());
        dataValueList.AddValue("SpusobZao1", entity.RoundingMode1.ConvertToApiValue());
        dataValueList.AddValue("Lim11", entity.Limit11.ConvertToApiValue());
        dataValueList.AddValue("Cena11", entity.Price11.ConvertToApiValue());
        dataValueList.AddValue("Lim12", entity.Limit12.ConvertToApiValue());
        dataValueList.AddValue("Cena12", entity.Price12.ConvertToApiValue());
        dataValueList.AddValue("Lim13", entity.Limit13.ConvertToApiValue());
        dataValueList.AddValue("Cena13", entity.Price13.ConvertToApiValue());
        dataValueList.AddValue("Lim14", entity.Limit14.ConvertToApiValue());
        dataValueList.AddValue("Cena14", entity.Price14.ConvertToApiValue());
        dataValueList.AddValue("Lim15", entity.Limit15.ConvertToApiValue());
        dataValueList.AddValue("Cena15", entity.Price15.ConvertToApiValue());
        // Level 2, same six settings and five pairs. Lim2n always goes with Cena2n for the same n.
        dataValueList.AddValue("Zkratka2", entity.PriceLevel2.ConvertToApiValue());
        dataValueList.AddValue("SDPH2", entity.IsWithVat2.ConvertToApiValue());
        dataValueList.AddValue("Zaok2", entity.RoundingSystem2.ConvertToApiValue());
        dataValueList.AddValue("Mena2", entity.Currency2.ConvertToApiValue());
        dataValueList.AddValue("VypPrCeny2", entity.SalePricesMethod2.ConvertToApiValue());
        dataValueList.AddValue("SpusobZao2", entity.RoundingMode2.ConvertToApiValue());
        dataValueList.AddValue("Lim21", entity.Limit21.ConvertToApiValue());
        dataValueList.AddValue("Cena21", entity.Price21.ConvertToApiValue());
        dataValueList.AddValue("Lim22", entity.Limit22.ConvertToApiValue());
        dataValueList.AddValue("Cena22", entity.Price22.ConvertToApiValue());
        dataValueList.AddValue("Lim23", entity.Limit23.ConvertToApiValue());
        dataValueList.AddValue("Cena23", entity.Price23.ConvertToApiValue());
        dataValueList.AddValue("Lim24", entity.Limit24.ConvertToApiValue());
        dataValueList.AddValue("Cena24", entity.Price24.ConvertToApiValue());
        dataValueList.AddValue("Lim25", entity.Limit25.ConvertToApiValue());
        dataValueList.AddValue("Cena25", entity.Price25.ConvertToApiValue());
        // Level 3. Its second pair, Lim32 and Cena32, is the worked example of the two-digit
        // naming.
        dataValueList.AddValue("Zkratka3", entity.PriceLevel3.ConvertToApiValue());
        dataValueList.AddValue("SDPH3", entity.IsWithVat3.ConvertToApiValue());
        dataValueList.AddValue("Zaok3", entity.RoundingSystem3.ConvertToApiValue());
        dataValueList.AddValue("Mena3", entity.Currency3.ConvertToApiValue());
        dataValueList.AddValue("VypPrCeny3", entity.SalePricesMethod3.ConvertToApiValue());
        dataValueList.AddValue("SpusobZao3", entity.RoundingMode3.ConvertToApiValue());
        dataValueList.AddValue("Lim31", entity.Limit31.ConvertToApiValue());
        dataValueList.AddValue("Cena31", entity.Price31.ConvertToApiValue());
        dataValueList.AddValue("Lim32", entity.Limit32.ConvertToApiValue());
        dataValueList.AddValue("Cena32", entity.Price32.ConvertToApiValue());
        dataValueList.AddValue("Lim33", entity.Limit33.ConvertToApiValue());
        dataValueList.AddValue("Cena33", entity.Price33.ConvertToApiValue());
        dataValueList.AddValue("Lim34", entity.Limit34.ConvertToApiValue());
        dataValueList.AddValue("Cena34", entity.Price34.ConvertToApiValue());
        dataValueList.AddValue("Lim35", entity.Limit35.ConvertToApiValue());
        dataValueList.AddValue("Cena35", entity.Price35.ConvertToApiValue());
        // Level 4, with the same 16-column layout as the others.
        dataValueList.AddValue("Zkratka4", entity.PriceLevel4.ConvertToApiValue());
        dataValueList.AddValue("SDPH4", entity.IsWithVat4.ConvertToApiValue());
        dataValueList.AddValue("Zaok4", entity.RoundingSystem4.ConvertToApiValue());
        dataValueList.AddValue("Mena4", entity.Currency4.ConvertToApiValue());
        dataValueList.AddValue("VypPrCeny4", entity.SalePricesMethod4.ConvertToApiValue());
        dataValueList.AddValue("SpusobZao4", entity.RoundingMode4.ConvertToApiValue());
        dataValueList.AddValue("Lim41", entity.Limit41.ConvertToApiValue());
        dataValueList.AddValue("Cena41", entity.Price41.ConvertToApiValue());
        dataValueList.AddValue("Lim42", entity.Limit42.ConvertToApiValue());
        dataValueList.AddValue("Cena42", entity.Price42.ConvertToApiValue());
        dataValueList.AddValue("Lim43", entity.Limit43.ConvertToApiValue());
        dataValueList.AddValue("Cena43", entity.Price43.ConvertToApiValue());
        dataValueList.AddValue("Lim44", entity.Limit44.ConvertToApiValue());
        dataValueList.AddValue("Cena44", entity.Price44.ConvertToApiValue());
        dataValueList.AddValue("Lim45", entity.Limit45.ConvertToApiValue());
        dataValueList.AddValue("Cena45", entity.Price45.ConvertToApiValue());
        // Level 5. The pair columns run from Lim51/Cena51 to Lim55/Cena55.
        dataValueList.AddValue("Zkratka5", entity.PriceLevel5.ConvertToApiValue());
        dataValueList.AddValue("SDPH5", entity.IsWithVat5.ConvertToApiValue());
        dataValueList.AddValue("Zaok5", entity.RoundingSystem5.ConvertToApiValue());
        dataValueList.AddValue("Mena5", entity.Currency5.ConvertToApiValue());
        dataValueList.AddValue("VypPrCeny5", entity.SalePricesMethod5.ConvertToApiValue());
        dataValueList.AddValue("SpusobZao5", entity.RoundingMode5.ConvertToApiValue());
        dataValueList.AddValue("Lim51", entity.Limit51.ConvertToApiValue());
        dataValueList.AddValue("Cena51", entity.Price51.ConvertToApiValue());
        dataValueList.AddValue("Lim52", entity.Limit52.ConvertToApiValue());
        dataValueList.AddValue("Cena52", entity.Price52.ConvertToApiValue());
        dataValueList.AddValue("Lim53", entity.Limit53.ConvertToApiValue());
        dataValueList.AddValue("Cena53", entity.Price53.ConvertToApiValue());
        dataValueList.AddValue("Lim54", entity.Limit54.ConvertToApiValue());
        dataValueList.AddValue("Cena54", entity.Price54.ConvertToApiValue());
        dataValueList.AddValue("Lim55", entity.Limit55.ConvertToApiValue());
        dataValueList.AddValue("Cena55", entity.Price55.ConvertToApiValue());
        // Level 6. Its settings use the suffix 6, such as Mena6 for Currency6.
        dataValueList.AddValue("Zkratka6", entity.PriceLevel6.ConvertToApiValue());
        dataValueList.AddValue("SDPH6", entity.IsWithVat6.ConvertToApiValue());
        dataValueList.AddValue("Zaok6", entity.RoundingSystem6.ConvertToApiValue());
        dataValueList.AddValue("Mena6", entity.Currency6.ConvertToApiValue());
        dataValueList.AddValue("VypPrCeny6", entity.SalePricesMethod6.ConvertToApiValue());
        dataValueList.AddValue("SpusobZao6", entity.RoundingMode6.ConvertToApiValue());
        dataValueList.AddValue("Lim61", entity.Limit61.ConvertToApiValue());
        dataValueList.AddValue("Cena61", entity.Price61.ConvertToApiValue());
        dataValueList.AddValue("Lim62", entity.Limit62.ConvertToApiValue());
        dataValueList.AddValue("Cena62", entity.Price62.ConvertToApiValue());
        dataValueList.AddValue("Lim63", entity.Limit63.ConvertToApiValue());
        dataValueList.AddValue("Cena63", entity.Price63.ConvertToApiValue());
        dataValueList.AddValue("Lim64", entity.Limit64.ConvertToApiValue());
        dataValueList.AddValue("Cena64", entity.Price64.ConvertToApiValue());
        dataValueList.AddValue("Lim65", entity.Limit65.ConvertToApiValue());
        dataValueList.AddValue("Cena65", entity.Price65.ConvertToApiValue());
        // Level 7, with the same 16-column layout.
        dataValueList.AddValue("Zkratka7", entity.PriceLevel7.ConvertToApiValue());
        dataValueList.AddValue("SDPH7", entity.IsWithVat7.ConvertToApiValue());
        dataValueList.AddValue("Zaok7", entity.RoundingSystem7.ConvertToApiValue());
        dataValueList.AddValue("Mena7", entity.Currency7.ConvertToApiValue());
        dataValueList.AddValue("VypPrCeny7", entity.SalePricesMethod7.ConvertToApiValue());
        dataValueList.AddValue("SpusobZao7", entity.RoundingMode7.ConvertToApiValue());
        dataValueList.AddValue("Lim71", entity.Limit71.ConvertToApiValue());
        dataValueList.AddValue("Cena71", entity.Price71.ConvertToApiValue());
        dataValueList.AddValue("Lim72", entity.Limit72.ConvertToApiValue());
        dataValueList.AddValue("Cena72", entity.Price72.ConvertToApiValue());
        dataValueList.AddValue("Lim73", entity.Limit73.ConvertToApiValue());
        dataValueList.AddValue("Cena73", entity.Price73.ConvertToApiValue());
        dataValueList.AddValue("Lim74", entity.Limit74.ConvertToApiValue());
        dataValueList.AddValue("Cena74", entity.Price74.ConvertToApiValue());
        dataValueList.AddValue("Lim75", entity.Limit75.ConvertToApiValue());
        dataValueList.AddValue("Cena75", entity.Price75.ConvertToApiValue());
        // Level 8, with the same 16-column layout.
        dataValueList.AddValue("Zkratka8", entity.PriceLevel8.ConvertToApiValue());
        dataValueList.AddValue("SDPH8", entity.IsWithVat8.ConvertToApiValue());
        dataValueList.AddValue("Zaok8", entity.RoundingSystem8.ConvertToApiValue());
        dataValueList.AddValue("Mena8", entity.Currency8.ConvertToApiValue());
        dataValueList.AddValue("VypPrCeny8", entity.SalePricesMethod8.ConvertToApiValue());
        dataValueList.AddValue("SpusobZao8", entity.RoundingMode8.ConvertToApiValue());
        dataValueList.AddValue("Lim81", entity.Limit81.ConvertToApiValue());
        dataValueList.AddValue("Cena81", entity.Price81.ConvertToApiValue());
        dataValueList.AddValue("Lim82", entity.Limit82.ConvertToApiValue());
        dataValueList.AddValue("Cena82", entity.Price82.ConvertToApiValue());
        dataValueList.AddValue("Lim83", entity.Limit83.ConvertToApiValue());
        dataValueList.AddValue("Cena83", entity.Price83.ConvertToApiValue());
        dataValueList.AddValue("Lim84", entity.Limit84.ConvertToApiValue());
        dataValueList.AddValue("Cena84", entity.Price84.ConvertToApiValue());
        dataValueList.AddValue("Lim85", entity.Limit85.ConvertToApiValue());
        dataValueList.AddValue("Cena85", entity.Price85.ConvertToApiValue());
        // Level 9, the last block. Its final pair, Lim95 and Cena95, is the 222nd value added to
        // the list.
        dataValueList.AddValue("Zkratka9", entity.PriceLevel9.ConvertToApiValue());
        dataValueList.AddValue("SDPH9", entity.IsWithVat9.ConvertToApiValue());
        dataValueList.AddValue("Zaok9", entity.RoundingSystem9.ConvertToApiValue());
        dataValueList.AddValue("Mena9", entity.Currency9.ConvertToApiValue());
        dataValueList.AddValue("VypPrCeny9", entity.SalePricesMethod9.ConvertToApiValue());
        dataValueList.AddValue("SpusobZao9", entity.RoundingMode9.ConvertToApiValue());
        dataValueList.AddValue("Lim91", entity.Limit91.ConvertToApiValue());
        dataValueList.AddValue("Cena91", entity.Price91.ConvertToApiValue());
        dataValueList.AddValue("Lim92", entity.Limit92.ConvertToApiValue());
        dataValueList.AddValue("Cena92", entity.Price92.ConvertToApiValue());
        dataValueList.AddValue("Lim93", entity.Limit93.ConvertToApiValue());
        dataValueList.AddValue("Cena93", entity.Price93.ConvertToApiValue());
        dataValueList.AddValue("Lim94", entity.Limit94.ConvertToApiValue());
        dataValueList.AddValue("Cena94", entity.Price94.ConvertToApiValue());
        dataValueList.AddValue("Lim95", entity.Limit95.ConvertToApiValue());
        dataValueList.AddValue("Cena95", entity.Price95.ConvertToApiValue());

        // Returns the new list. This method only reads the model and never changes it.
        return dataValueList;
    }

    /// <summary>
    /// Fills an existing model from the select result and returns that same instance, so Map can
    /// create and fill the model in one expression. Each property is set through GetColByName,
    /// using its fixed column name and the accessor matching its type: AsInt, AsString, AsDecimal,
    /// AsBool, AsDateTime or AsTime. Every mapped property is overwritten unconditionally, so
    /// earlier values in them do not survive.
    /// </summary>
    private WarehouseStock MapColumns(WarehouseStock entity, MonS3APIDataSelectResult selectResult)
    {
        // Guards against a null model. selectResult is not rechecked here and is covered by the
        // check in Map, so any new caller of this method must supply a non-null result itself.
        if (entity == null) throw new ArgumentNullException(nameof(entity));

        // Each read looks its column up by name. Every name must therefore be spelled exactly as
        // in the write method above, so that a value written under a name is read back from that
        // same name.
        entity.Id = selectResult.GetColByName("ID_SkSezZs").AsInt;
        entity.Article_FK = selectResult.GetColByName("Cislo").AsInt;
        entity.Warehouse_FK = selectResult.GetColByName("Sklad").AsInt;
        entity.WarehouseGroup_FK = selectResult.GetColByName("Skupina").AsInt;
        // String columns use AsString. Text such as Popis, Zkrat and BarCode is stored as it
        // comes, with no trimming or length check in this mapper.
        entity.Description = selectResult.GetColByName("Popis").AsString;
        entity.ShortCut = selectResult.GetColByName("Zkrat").AsString;
        entity.MainMeasureUnit = selectResult.GetColByName("MJ").AsString;
        entity.Plu = selectResult.GetColByName("UzivCode").AsString;
        entity.Catalogue = selectResult.GetColByName("Katalog").AsString;
        entity.BarCode = selectResult.GetColByName("BarCode").AsString;
        entity.WarehouseStockType = selectResult.GetColByName("DruhZas").AsString;
        // VatSpecialRegime and EetRegime are ints on the model. Their values are not range-checked
        // here in either direction.
        entity.VatSpecialRegime = selectResult.GetColByName("ZvlRezim").AsInt;
        entity.EetRegime = selectResult.GetColByName("RezimEET").AsInt;
        entity.Operation_FKs = selectResult.GetColByName("Cinnosti").AsString;
        // VAT rates, quantities and prices are read with AsDecimal, matching the decimal
        // properties written above.
        entity.PurchaseVatRate = selectResult.GetColByName("NakDPH").AsDecimal;
        entity.SalesVatRate = selectResult.GetColByName("ProdDPH").AsDecimal;
        entity.VatRateSpecialRegime = selectResult.GetColByName("ZvlDPH").AsDecimal;
        entity.StockQuantity = selectResult.GetColByName("Zasoba").AsDecimal;
        entity.Reserved = selectResult.GetColByName("Rezervace").AsDecimal;
        entity.Ordered = selectResult.GetColByName("Objednano").AsDecimal;
        // Flags are read with AsBool, mirroring the write side, where the same properties are
        // converted as bools.
        entity.IsCheckMinimumQuantity = selectResult.GetColByName("EvMin").AsBool;
        entity.IsCheckMaximumQuantity = selectResult.GetColByName("EvMax").AsBool;
        entity.MinimumQuantity = selectResult.GetColByName("MinZas").AsDecimal;
        entity.MaximumQuantity = selectResult.GetColByName("MaxZas").AsDecimal;
        entity.PurchasePrice = selectResult.GetColByName("NakCena").AsDecimal;
        // PurchaseMeasureUnit and SalesMeasureUnit are read with AsInt, unlike the string
        // MainMeasureUnit above. Each accessor has to match its property's declared type.
        entity.PurchaseMeasureUnit = selectResult.GetColByName("MJNakup").AsInt;
        entity.SalesMeasureUnit = selectResult.GetColByName("MJProdej").AsInt;
        entity.LastPurchasePrice = selectResult.GetColByName("PoslNCen").AsDecimal;
        // DateLastPurchase, DateLastSale, DateLastInventory and LastChangeDate all come from
        // AsDateTime.
        entity.DateLastPurchase = selectResult.GetColByName("PoslNak").AsDateTime;
        entity.LastSupplier_FK = selectResult.GetColByName("PoslDod").AsInt;
        entity.IsPermanentSupllier = selectResult.GetColByName("StalyDod").AsBool;
        entity.IsFixedPurchasePrice = selectResult.GetColByName("PevnaPC").AsBool;
        entity.DateLastSale = selectResult.GetColByName("PoslProd").AsDateTime;
        entity.Note = selectResult.GetColByName("Pozn").AsString;
        // The account references from here on are strings, read the same way they are written.
        entity.AccountAssignmentPurchaseTr_FK = selectResult.GetColByName("UcPrJNakup").AsString;
        entity.AccountAssignmentSaleTr_FK = selectResult.GetColByName("UcPrJProde").AsString;
        entity.AccountAssignmentPurchaseAcc_FK = selectResult.GetColByName("UcPrPNakup").AsString;
        entity.AccountAssignmentSaleAcc_FK = selectResult.GetColByName("UcPrPProde").AsString;
        entity.StockAccount_FK = selectResult.GetColByName("SklUcet").AsString;
        entity.WwwDescription = selectResult.GetColByName("WWWPopis").AsString;
        entity.WwwDetailedDescription = selectResult.GetColByName("WWWPopis2").AsString;
        entity.Producer = selectResult.GetColByName("Vyrobce").AsString;
        // Discount is read as a decimal, while the four flags after it are bools.
        entity.Discount = selectResult.GetColByName("Sleva").AsDecimal;
        entity.IsNovelty = selectResult.GetColByName("Novinka").AsBool;
        entity.IsPreparing = selectResult.GetColByName("Pripravuje").AsBool;
        entity.IsSale = selectResult.GetColByName("Vyprodej").AsBool;
        entity.IsNotSell = selectResult.GetColByName("ZakazProde").AsBool;
        entity.AccountSaleSlip_FK = selectResult.GetColByName("UcProdejk").AsString;
        entity.AccountReceiptSlip_FK = selectResult.GetColByName("UcPrijemk").AsString;
        entity.AccountIssueSlip_FK = selectResult.GetColByName("UcVydejky").AsString;
        entity.AccountProductionNoteIssue_FK = selectResult.GetColByName("UcVyrobky").AsString;
        entity.AccountProductionNoteIncome_FK = selectResult.GetColByName("UcVyrobkV").AsString;
        entity.AccountIssuedDeliveryNote_FK = selectResult.GetColByName("UcVDodLst").AsString;
        entity.AccountReceivedDeliveryNote_FK = selectResult.GetColByName("UcPDodLst").AsString;
        entity.AccountDeficiency_FK = selectResult.GetColByName("UcManko").AsString;
        entity.AccountSurplus_FK = selectResult.GetColByName("UcPreb").AsString;
        // The inventory date and quantity are read independently, and nothing here ties one to the
        // other.
        entity.DateLastInventory = selectResult.GetColByName("DatInv").AsDateTime;
        entity.QuantityLastInventory = selectResult.GetColByName("MnInv").AsDecimal;
        entity.LastChangeDate = selectResult.GetColByName("DatPor").AsDateTime;
        // This is the only column read with AsTime. LastChangeTime is written back under TimPor.
        entity.LastChangeTime = selectResult.GetColByName("TimPor").AsTime;
        entity.IsNotPercentageDiscount = selectResult.GetColByName("ProcSlevNe").AsBool;
        // ItemTypeKasaClient is the last fixed column. The price-level blocks follow in the same
        // order as on the write side.
        entity.ItemTypeKasaClient = selectResult.GetColByName("EKTypPol").AsInt;
        // Level 0 settings carry the level digit as the last character of each name, for example
        // Zkratka0 to PriceLevel0 and SpusobZao0 to RoundingMode0. Level n uses the same six names
        // with n in place of 0.
        entity.PriceLevel0 = selectResult.GetColByName("Zkratka0").AsString;
        entity.IsWithVat0 = selectResult.GetColByName("SDPH0").AsBool;
        entity.RoundingSystem0 = selectResult.GetColByName("Zaok0").AsString;
        entity.Currency0 = selectResult.GetColByName("Mena0").AsString;
        entity.SalePricesMethod0 = selectResult.GetColByName("VypPrCeny0").AsString;
        entity.RoundingMode0 = selectResult.GetColByName("SpusobZao0").AsString;
        // Limits and prices for level 0, read as decimals. The two-digit suffix is level then
        // pair, so Lim03 fills Limit03 and Cena03 fills Price03.
        entity.Limit01 = selectResult.GetColByName("Lim01").AsDecimal;
        entity.Price01 = selectResult.GetColByName("Cena01").AsDecimal;
        entity.Limit02 = selectResult.GetColByName("Lim02").AsDecimal;
        entity.Price02 = selectResult.GetColByName("Cena02").AsDecimal;
        entity.Limit03 = selectResult.GetColByName("Lim03").AsDecimal;
        entity.Price03 = selectResult.GetColByName("Cena03").AsDecimal;
        entity.Limit04 = selectResult.GetColByName("Lim04").AsDecimal;
        entity.Price04 = selectResult.GetColByName("Cena04").AsDecimal;
        entity.Limit05 = selectResult.GetColByName("Lim05").AsDecimal;
        entity.Price05 = selectResult.GetColByName("Cena05").AsDecimal;
        // Level 1, read with the same accessors as level 0: AsBool for SDPH, AsString for the
        // other settings and AsDecimal for each pair.
        entity.PriceLevel1 = selectResult.GetColByName("Zkratka1").AsString;
        entity.IsWithVat1 = selectResult.GetColByName("SDPH1").AsBool;
        entity.RoundingSystem1 = selectResult.GetColByName("Zaok1").AsString;
        entity.Currency1 = selectResult.GetColByName("Mena1").AsString;
        entity.SalePricesMethod1 = selectResult.GetColByName("VypPrCeny1").AsString;
        entity.RoundingMode1 = selectResult.GetColByName("SpusobZao1").AsString;
        entity.Limit11 = selectResult.GetColByName("Lim11").AsDecimal;
        entity.Price11 = selectResult.GetColByName("Cena11").AsDecimal;
        entity.Limit12 = selectResult.GetColByName("Lim12").AsDecimal;
        entity.Price12 = selectResult.GetColByName("Cena12").AsDecimal;
        entity.Limit13 = selectResult.GetColByName("Lim13").AsDecimal;
        entity.Price13 = selectResult.GetColByName("Cena13").AsDecimal;
        entity.Limit14 = selectResult.GetColByName("Lim14").AsDecimal;
        entity.Price14 = selectResult.GetColByName("Cena14").AsDecimal;
        entity.Limit15 = selectResult.GetColByName("Lim15").AsDecimal;
        entity.Price15 = selectResult.GetColByName("Cena15").AsDecimal;
        // Level 2. Each level block reads exactly 16 columns, which must stay in step with the
        // matching write block.
        entity.PriceLevel2 = selectResult.GetColByName("Zkratka2").AsString;
        entity.IsWithVat2 = selectResult.GetColByName("SDPH2").AsBool;
        entity.RoundingSystem2 = selectResult.GetColByName("Zaok2").AsString;
        entity.Currency2 = selectResult.GetColByName("Mena2").AsString;
        entity.SalePricesMethod2 = selectResult.GetColByName("VypPrCeny2").AsString;
        entity.RoundingMode2 = selectResult.GetColByName("SpusobZao2").AsString;
        entity.Limit21 = selectResult.GetColByName("Lim21").AsDecimal;
        entity.Price21 = selectResult.GetColByName("Cena21").AsDecimal;
        entity.Limit22 = selectResult.GetColByName("Lim22").AsDecimal;
        entity.Price22 = selectResult.GetColByName("Cena22").AsDecimal;
        entity.Limit23 = selectResult.GetColByName("Lim23").AsDecimal;
        entity.Price23 = selectResult.GetColByName("Cena23").AsDecimal;
        entity.Limit24 = selectResult.GetColByName("Lim24").AsDecimal;
        entity.Price24 = selectResult.GetColByName("Cena24").AsDecimal;
        entity.Limit25 = selectResult.GetColByName("Lim25").AsDecimal;
        entity.Price25 = selectResult.GetColByName("Cena25").AsDecimal;
        // Level 3. Lim32 and Cena32 fill Limit32 and Price32.
        entity.PriceLevel3 = selectResult.GetColByName("Zkratka3").AsString;
        entity.IsWithVat3 = selectResult.GetColByName("SDPH3").AsBool;
        entity.RoundingSystem3 = selectResult.GetColByName("Zaok3").AsString;
        entity.Currency3 = selectResult.GetColByName("Mena3").AsString;
        entity.SalePricesMethod3 = selectResult.GetColByName("VypPrCeny3").AsString;
        entity.RoundingMode3 = selectResult.GetColByName("SpusobZao3").AsString;
        entity.Limit31 = selectResult.GetColByName("Lim31").AsDecimal;
        entity.Price31 = selectResult.GetColByName("Cena31").AsDecimal;
        entity.Limit32 = selectResult.GetColByName("Lim32").AsDecimal;
        entity.Price32 = selectResult.GetColByName("Cena32").AsDecimal;
        entity.Limit33 = selectResult.GetColByName("Lim33").AsDecimal;
        entity.Price33 = selectResult.GetColByName("Cena33").AsDecimal;
        entity.Limit34 = selectResult.GetColByName("Lim34").AsDecimal;
        entity.Price34 = selectResult.GetColByName("Cena34").AsDecimal;
        entity.Limit35 = selectResult.GetColByName("Lim35").AsDecimal;
        entity.Price35 = selectResult.GetColByName("Cena35").AsDecimal;
        // Level 4, with the same layout and accessors.
        entity.PriceLevel4 = selectResult.GetColByName("Zkratka4").AsString;
        entity.IsWithVat4 = selectResult.GetColByName("SDPH4").AsBool;
        entity.RoundingSystem4 = selectResult.GetColByName("Zaok4").AsString;
        entity.Currency4 = selectResult.GetColByName("Mena4").AsString;
        entity.SalePricesMethod4 = selectResult.GetColByName("VypPrCeny4").AsString;
        entity.RoundingMode4 = selectResult.GetColByName("SpusobZao4").AsString;
        entity.Limit41 = selectResult.GetColByName("Lim41").AsDecimal;
        entity.Price41 = selectResult.GetColByName("Cena41").AsDecimal;
        entity.Limit42 = selectResult.GetColByName("Lim42").AsDecimal;
        entity.Price42 = selectResult.GetColByName("Cena42").AsDecimal;
        entity.Limit43 = selectResult.GetColByName("Lim43").AsDecimal;
        entity.Price43 = selectResult.GetColByName("Cena43").AsDecimal;
        entity.Limit44 = selectResult.GetColByName("Lim44").AsDecimal;
        entity.Price44 = selectResult.GetColByName("Cena44").AsDecimal;
        entity.Limit45 = selectResult.GetColByName("Lim45").AsDecimal;
        entity.Price45 = selectResult.GetColByName("Cena45").AsDecimal;
        // Level 5, with the same layout and accessors.
        entity.PriceLevel5 = selectResult.GetColByName("Zkratka5").AsString;
        entity.IsWithVat5 = selectResult.GetColByName("SDPH5").AsBool;
        entity.RoundingSystem5 = selectResult.GetColByName("Zaok5").AsString;
        entity.Currency5 = selectResult.GetColByName("Mena5").AsString;
        entity.SalePricesMethod5 = selectResult.GetColByName("VypPrCeny5").AsString;
        entity.RoundingMode5 = selectResult.GetColByName("SpusobZao5").AsString;
        entity.Limit51 = selectResult.GetColByName("Lim51").AsDecimal;
        entity.Price51 = selectResult.GetColByName("Cena51").AsDecimal;
        entity.Limit52 = selectResult.GetColByName("Lim52").AsDecimal;
        entity.Price52 = selectResult.GetColByName("Cena52").AsDecimal;
        entity.Limit53 = selectResult.GetColByName("Lim53").AsDecimal;
        entity.Price53 = selectResult.GetColByName("Cena53").AsDecimal;
        entity.Limit54 = selectResult.GetColByName("Lim54").AsDecimal;
        entity.Price54 = selectResult.GetColByName("Cena54").AsDecimal;
        entity.Limit55 = selectResult.GetColByName("Lim55").AsDecimal;
        entity.Price55 = selectResult.GetColByName("Cena55").AsDecimal;
        // Level 6, with the same layout and accessors.
        entity.PriceLevel6 = selectResult.GetColByName("Zkratka6").AsString;
        entity.IsWithVat6 = selectResult.GetColByName("SDPH6").AsBool;
        entity.RoundingSystem6 = selectResult.GetColByName("Zaok6").AsString;
        entity.Currency6 = selectResult.GetColByName("Mena6").AsString;
        entity.SalePricesMethod6 = selectResult.GetColByName("VypPrCeny6").AsString;
        entity.RoundingMode6 = selectResult.GetColByName("SpusobZao6").AsString;
        entity.Limit61 = selectResult.GetColByName("Lim61").AsDecimal;
        entity.Price61 = selectResult.GetColByName("Cena61").AsDecimal;
        entity.Limit62 = selectResult.GetColByName("Lim62").AsDecimal;
        entity.Price62 = selectResult.GetColByName("Cena62").AsDecimal;
        entity.Limit63 = selectResult.GetColByName("Lim63").AsDecimal;
        entity.Price63 = selectResult.GetColByName("Cena63").AsDecimal;
        entity.Limit64 = selectResult.GetColByName("Lim64").AsDecimal;
        entity.Price64 = selectResult.GetColByName("Cena64").AsDecimal;
        entity.Limit65 = selectResult.GetColByName("Lim65").AsDecimal;
        entity.Price65 = selectResult.GetColByName("Cena65").AsDecimal;
        // Level 7, with the same layout and accessors.
        entity.PriceLevel7 = selectResult.GetColByName("Zkratka7").AsString;
        entity.IsWithVat7 = selectResult.GetColByName("SDPH7").AsBool;
        entity.RoundingSystem7 = selectResult.GetColByName("Zaok7").AsString;
        entity.Currency7 = selectResult.GetColByName("Mena7").AsString;
        entity.SalePricesMethod7 = selectResult.GetColByName("VypPrCeny7").AsString;
        entity.RoundingMode7 = selectResult.GetColByName("SpusobZao7").AsString;
        entity.Limit71 = selectResult.GetColByName("Lim71").AsDecimal;
        entity.Price71 = selectResult.GetColByName("Cena71").AsDecimal;
        entity.Limit72 = selectResult.GetColByName("Lim72").AsDecimal;
        entity.Price72 = selectResult.GetColByName("Cena72").AsDecimal;
        entity.Limit73 = selectResult.GetColByName("Lim73").AsDecimal;
        entity.Price73 = selectResult.GetColByName("Cena73").AsDecimal;
        entity.Limit74 = selectResult.GetColByName("Lim74").AsDecimal;
        entity.Price74 = selectResult.GetColByName("Cena74").AsDecimal;
        entity.Limit75 = selectResult.GetColByName("Lim75").AsDecimal;
        entity.Price75 = selectResult.GetColByName("Cena75").AsDecimal;
        // Level 8, with the same layout and accessors.
        entity.PriceLevel8 = selectResult.GetColByName("Zkratka8").AsString;
        entity.IsWithVat8 = selectResult.GetColByName("SDPH8").AsBool;
        entity.RoundingSystem8 = selectResult.GetColByName("Zaok8").AsString;
        entity.Currency8 = selectResult.GetColByName("Mena8").AsString;
        entity.SalePricesMethod8 = selectResult.GetColByName("VypPrCeny8").AsString;
        entity.RoundingMode8 = selectResult.GetColByName("SpusobZao8").AsString;
        entity.Limit81 = selectResult.GetColByName("Lim81").AsDecimal;
        entity.Price81 = selectResult.GetColByName("Cena81").AsDecimal;
        entity.Limit82 = selectResult.GetColByName("Lim82").AsDecimal;
        entity.Price82 = selectResult.GetColByName("Cena82").AsDecimal;
        entity.Limit83 = selectResult.GetColByName("Lim83").AsDecimal;
        entity.Price83 = selectResult.GetColByName("Cena83").AsDecimal;
        entity.Limit84 = selectResult.GetColByName("Lim84").AsDecimal;
        entity.Price84 = selectResult.GetColByName("Cena84").AsDecimal;
        entity.Limit85 = selectResult.GetColByName("Lim85").AsDecimal;
        entity.Price85 = selectResult.GetColByName("Cena85").AsDecimal;
        // Level 9 closes the read. Its last pair, Lim95 and Cena95, fills Limit95 and Price95,
        // matching the final value added in the write method.
        entity.PriceLevel9 = selectResult.GetColByName("Zkratka9").AsString;
        entity.IsWithVat9 = selectResult.GetColByName("SDPH9").AsBool;
        entity.RoundingSystem9 = selectResult.GetColByName("Zaok9").AsString;
        entity.Currency9 = selectResult.GetColByName("Mena9").AsString;
        entity.SalePricesMethod9 = selectResult.GetColByName("VypPrCeny9").AsString;
        entity.RoundingMode9 = selectResult.GetColByName("SpusobZao9").AsString;
        entity.Limit91 = selectResult.GetColByName("Lim91").AsDecimal;
        entity.Price91 = selectResult.GetColByName("Cena91").AsDecimal;
        entity.Limit92 = selectResult.GetColByName("Lim92").AsDecimal;
        entity.Price92 = selectResult.GetColByName("Cena92").AsDecimal;
        entity.Limit93 = selectResult.GetColByName("Lim93").AsDecimal;
        entity.Price93 = selectResult.GetColByName("Cena93").AsDecimal;
        entity.Limit94 = selectResult.GetColByName("Lim94").AsDecimal;
        entity.Price94 = selectResult.GetColByName("Cena94").AsDecimal;
        entity.Limit95 = selectResult.GetColByName("Lim95").AsDecimal;
        entity.Price95 = selectResult.GetColByName("Cena95").AsDecimal;

        // Returns the instance that was passed in, now with all 222 mapped properties set from the
        // result.
        return entity;
    }
}
