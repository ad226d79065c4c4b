/*
 * Translates between the Article model and MonS3API rows in both directions. Reading starts at
 * Map(selectResult, columnNames), which makes an empty Article and passes it to MapColumns.
 * MapColumns sets each property from one named column through a typed accessor such as AsInt,
 * AsString, AsDecimal, AsBool or AsDateTime. Writing goes through Map(Article), which adds one
 * entry per property to a MonS3APIDataValueList under the same column names, each value passed
 * through ConvertToApiValue. The class has no fields, so its calls do not depend on one another
 * and need no set order.
 */
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Product;
using System;
using System.Collections.Generic;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Product;

/// <summary>
/// Implements IModelMapper&lt;Article&gt;, so a caller holding the interface gets both the
/// row-to-model and the model-to-list direction from one object.
/// </summary>
public class ArticleMapper : IModelMapper<Article>
{
    /// <summary>
    /// Reads one select result into a new Article. If either argument is null,
    /// ArgumentNullException is raised before any column is read.
    /// </summary>
    public Article Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        if (selectResult is null) throw new ArgumentNullException(nameof(selectResult));
        if (columnNames is null) throw new ArgumentNullException(nameof(columnNames));

        // A new Article per call means the result shares nothing with earlier rows, and MapColumns
        // then overwrites every property it lists.
        var entity = new Article();

        return MapColumns(entity, selectResult);
    }

    /// <summary>
    /// Builds the value list that carries an Article back to the API. The column names here match
    /// those read in MapColumns one for one, so an Article read from a row and written again
    /// produces the same set of columns. A property added to the model needs an entry under the
    /// same name in both methods.
    /// </summary>
    public MonS3APIDataValueList Map(Article entity)
    {
        // A null entity raises ArgumentNullException before the list is created, so no partial
        // list is returned.
        if (entity is null) throw new ArgumentNullException(nameof(entity));

        var columns = new MonS3APIDataValueList();

        // The key is written under Cislo, the column MapColumns reads it from with AsInt.
        columns.AddValue("Cislo", entity.Id.ConvertToApiValue());
        columns.AddValue("LastChange", entity.LastChange.ConvertToApiValue());
        columns.AddValue("Popis", entity.Description.ConvertToApiValue());
        columns.AddValue("Zkrat", entity.Shortcut.ConvertToApiValue());
        columns.AddValue("Pozn", entity.Note.ConvertToApiValue());
        columns.AddValue("MJ", entity.MainMeasureUnit.ConvertToApiValue());
        columns.AddValue("MJ1", entity.MinorMeasureUnit1.ConvertToApiValue());
        columns.AddValue("MJ2", entity.MinorMeasureUnit2.ConvertToApiValue());
        // The two coefficients are decimals on both sides, one for each of the minor measure units
        // MJ1 and MJ2.
        columns.AddValue("KoefMJ1", entity.CoefficientMinorMeasureUnit1.ConvertToApiValue());
        columns.AddValue("KoefMJ2", entity.CoefficientMinorMeasureUnit2.ConvertToApiValue());
        columns.AddValue("UzivCode", entity.Plu.ConvertToApiValue());
        columns.AddValue("GUID", entity.Guid.ConvertToApiValue());
        columns.AddValue("Katalog", entity.Catalogue.ConvertToApiValue());
        columns.AddValue("BarCode", entity.BarCode.ConvertToApiValue());
        columns.AddValue("BCTyp", entity.BarCodeType.ConvertToApiValue());
        // TypZarDoby carries a string while ZarDoba carries an int, matching the AsString and
        // AsInt reads in MapColumns.
        columns.AddValue("TypZarDoby", entity.WarrantyType.ConvertToApiValue());
        columns.AddValue("ZarDoba", entity.Warranty.ConvertToApiValue());
        // Sada, EvZas, ZaCenSad and EvVyrCis are flags read with AsBool, and each bool property
        // goes through ConvertToApiValue like the values of other types.
        columns.AddValue("Sada", entity.Set.ConvertToApiValue());
        columns.AddValue("EvZas", entity.StockRecord.ConvertToApiValue());
        columns.AddValue("ZaCenSad", entity.StockPriceSet.ConvertToApiValue());
        columns.AddValue("EvVyrCis", entity.IsRecordSerialNumber.ConvertToApiValue());
        columns.AddValue("DesMist", entity.DecimalPlacesMeasureUnit.ConvertToApiValue());
        columns.AddValue("ZbozKuch", entity.IsGoodsKitchen.ConvertToApiValue());
        columns.AddValue("Druh_zas", entity.WarehouseStockType.ConvertToApiValue());
        columns.AddValue("ZvlRezim", entity.VatSpecialRegime.ConvertToApiValue());
        columns.AddValue("RezimEET", entity.EetRegime.ConvertToApiValue());
        columns.AddValue("SDPH_Nakup", entity.PurchaseVatRate.ConvertToApiValue());
        columns.AddValue("SDPH_Prod", entity.SalesVatRate.ConvertToApiValue());
        columns.AddValue("ZvlDPH", entity.VatRateSpecialRegime.ConvertToApiValue());
        // Ev_Min and Ev_Max are bool flags paired with the decimal Minimum and Maximum quantities
        // written just after, so each flag and its amount are stored as separate columns.
        columns.AddValue("Ev_Min", entity.IsCheckMinimumQuantity.ConvertToApiValue());
        columns.AddValue("Ev_Max", entity.IsCheckMaximumQuantity.ConvertToApiValue());
        columns.AddValue("Minimum", entity.MinimumQuantity.ConvertToApiValue());
        columns.AddValue("Maximum", entity.MaximumQuantity.ConvertToApiValue());
        // MJNakup and MJProdej hold ints, unlike the string measure units MJ, MJ1 and MJ2 above.
        columns.AddValue("MJNakup", entity.PurchaseMeasureUnit.ConvertToApiValue());
        columns.AddValue("MJProdej", entity.SalesMeasureUnit.ConvertToApiValue());
        columns.AddValue("SpusobZao", entity.RoundingMode.ConvertToApiValue());
        columns.AddValue("VychA", entity.PriceCalculation.ConvertToApiValue());
        columns.AddValue("VychB", entity.PriceCalculation2_5.ConvertToApiValue());
        columns.AddValue("SpusobZmA", entity.PriceCalculationMode.ConvertToApiValue());
        columns.AddValue("SpusobZmB", entity.PriceCalculationMode2_5.ConvertToApiValue());
        // These values follow a fixed pattern: Slev1 stands alone, then tiers 2 to 5 each write a
        // Lim value followed by its Slev value (for example Lim3 then Slev3), and all nine are
        // decimals.
        columns.AddValue("Slev1", entity.PercentageCalculation1.ConvertToApiValue());
        columns.AddValue("Lim2", entity.Limit2.ConvertToApiValue());
        columns.AddValue("Slev2", entity.PercentageCalculation2.ConvertToApiValue());
        columns.AddValue("Lim3", entity.Limit3.ConvertToApiValue());
        columns.AddValue("Slev3", entity.PercentageCalculation3.ConvertToApiValue());
        columns.AddValue("Lim4", entity.Limit4.ConvertToApiValue());
        columns.AddValue("Slev4", entity.PercentageCalculation4.ConvertToApiValue());
        columns.AddValue("Lim5", entity.Limit5.ConvertToApiValue());
        columns.AddValue("Slev5", entity.PercentageCalculation5.ConvertToApiValue());
        // SDPH is a single bool column, distinct from SDPH_Nakup and SDPH_Prod, which are decimal
        // rates.
        columns.AddValue("SDPH", entity.IsWithVat.ConvertToApiValue());
        columns.AddValue("Zaok", entity.RoundingSystem.ConvertToApiValue());
        columns.AddValue("Nastav", entity.IsSettingFromArticle.ConvertToApiValue());
        columns.AddValue("EKTypPol", entity.ItemTypeKasaClient.ConvertToApiValue());
        // The extended texts come in three Popis/Pozn pairs numbered 1 to 3, all strings.
        columns.AddValue("Popis1", entity.ExtendedDescription1.ConvertToApiValue());
        columns.AddValue("Pozn1", entity.Note1.ConvertToApiValue());
        columns.AddValue("Popis2", entity.ExtendedDescription2.ConvertToApiValue());
        columns.AddValue("Pozn2", entity.Note2.ConvertToApiValue());
        columns.AddValue("Popis3", entity.ExtendedDescription3.ConvertToApiValue());
        columns.AddValue("Pozn3", entity.Note3.ConvertToApiValue());
        columns.AddValue("Hmotnost", entity.Weight.ConvertToApiValue());
        columns.AddValue("Objem", entity.Volume.ConvertToApiValue());
        /// Dalsi jazyk
        columns.AddValue("Jazyk_1", entity.Language1.ConvertToApiValue());
        // Each of the three language groups repeats one pattern of four columns with the group
        // number as suffix; for example, group 2 uses Jazyk_2, MJ_2, MJ1_2 and MJ2_2 for Language2
        // and its three measure units.
        columns.AddValue("MJ_1", entity.Language1_MainMeasureUnit.ConvertToApiValue());
        columns.AddValue("MJ1_1", entity.Language1_MinorMeasureUnit1.ConvertToApiValue());
        columns.AddValue("MJ2_1", entity.Language1_MinorMeasureUnit2.ConvertToApiValue());
        columns.AddValue("Jazyk_2", entity.Language2.ConvertToApiValue());
        columns.AddValue("MJ_2", entity.Language2_MainMeasureUnit.ConvertToApiValue());
        columns.AddValue("MJ1_2", entity.Language2_MinorMeasureUnit1.ConvertToApiValue());
        columns.AddValue("MJ2_2", entity.Language2_MinorMeasureUnit2.ConvertToApiValue());
        columns.AddValue("Jazyk_3", entity.Language3.ConvertToApiValue());
        columns.AddValue("MJ_3", entity.Language3_MainMeasureUnit.ConvertToApiValue());
        columns.AddValue("MJ1_3", entity.Language3_MinorMeasureUnit1.ConvertToApiValue());
        columns.AddValue("MJ2_3", entity.Language3_MinorMeasureUnit2.ConvertToApiValue());
        /// Seznam (menicek) ohodnocení
        columns.AddValue("Cinnosti", entity.Operations_FKs.ConvertToApiValue());
        /// Seznam (menicek) cenovych hladin
        columns.AddValue("Ceny", entity.PriceLevels_FKs.ConvertToApiValue());
        // Operations_FKs and PriceLevels_FKs above are each written as one string column. The
        // references from here through PredmPln are strings as well, while the two FL_Obr
        // references below are ints.
        columns.AddValue("UcPrJNakup", entity.AccountAssignmentPurchaseTrFk.ConvertToApiValue());
        columns.AddValue("UcPrJProde", entity.AccountAssignmentSaleTrFk.ConvertToApiValue());
        columns.AddValue("UcPrPNakup", entity.AccountAssignmentPurchaseAccFk.ConvertToApiValue());
        columns.AddValue("UcPrPProde", entity.AccountAssignmentSaleAccFk.ConvertToApiValue());
        columns.AddValue("KodKN", entity.CombinedNomenclatureFk.ConvertToApiValue());
        columns.AddValue("KodStPuv", entity.CountryOfOriginFk.ConvertToApiValue());
        columns.AddValue("PredmPln", entity.ReverseChargeCodeFk.ConvertToApiValue());
        // FL_Obr1 and FL_Obr2 carry int references, which MapColumns reads back with AsInt.
        columns.AddValue("FL_Obr1", entity.SmallPictureAttachedDocumentFk.ConvertToApiValue());
        columns.AddValue("FL_Obr2", entity.LargePictureAttachedDocumentFk.ConvertToApiValue());

        // Entries are added in a fixed order, the same order in which MapColumns reads them.
        return columns;
    }

    /// <summary>
    /// Sets every listed property of entity from selectResult and returns that same instance. Each
    /// column is fetched by name through GetColByName. The ! only quiets the compiler's nullable
    /// analysis and adds no check, so the code assumes each named column is present in the result.
    /// The accessor chosen for each column fixes the property type; for example, Cislo is read
    /// through AsInt and KoefMJ1 through AsDecimal.
    /// </summary>
    private Article MapColumns(Article entity, MonS3APIDataSelectResult selectResult)
    {
        // Only the entity is checked here, because the public Map, the sole caller, has already
        // checked selectResult.
        if (entity is null) throw new ArgumentNullException(nameof(entity));

        entity.Id = selectResult.GetColByName("Cislo")!.AsInt;
        // LastChange is the only column read with AsDateTime.
        entity.LastChange = selectResult.GetColByName("LastChange")!.AsDateTime;
        entity.Description = selectResult.GetColByName("Popis")!.AsString;
        entity.Shortcut = selectResult.GetColByName("Zkrat")!.AsString;
        entity.Note = selectResult.GetColByName("Pozn")!.AsString;
        entity.MainMeasureUnit = selectResult.GetColByName("MJ")!.AsString;
        entity.MinorMeasureUnit1 = selectResult.GetColByName("MJ1")!.AsString;
        entity.MinorMeasureUnit2 = selectResult.GetColByName("MJ2")!.AsString;
        entity.CoefficientMinorMeasureUnit1 = selectResult.GetColByName("KoefMJ1")!.AsDecimal;
        entity.CoefficientMinorMeasureUnit2 = selectResult.GetColByName("KoefMJ2")!.AsDecimal;
        entity.Plu = selectResult.GetColByName("UzivCode")!.AsString;
        entity.Guid = selectResult.GetColByName("GUID")!.AsString;
        entity.Catalogue = selectResult.GetColByName("Katalog")!.AsString;
        entity.BarCode = selectResult.GetColByName("BarCode")!.AsString;
        entity.BarCodeType = selectResult.GetColByName("BCTyp")!.AsString;
        entity.WarrantyType = selectResult.GetColByName("TypZarDoby")!.AsString;
        entity.Warranty = selectResult.GetColByName("ZarDoba")!.AsInt;
        entity.Set = selectResult.GetColByName("Sada")!.AsBool;
        entity.StockRecord = selectResult.GetColByName("EvZas")!.AsBool;
        entity.StockPriceSet = selectResult.GetColByName("ZaCenSad")!.AsBool;
        entity.IsRecordSerialNumber = selectResult.GetColByName("EvVyrCis")!.AsBool;
        entity.DecimalPlacesMeasureUnit = selectResult.GetColByName("DesMist")!.AsInt;
        entity.IsGoodsKitchen = selectResult.GetColByName("ZbozKuch")!.AsBool;
        entity.WarehouseStockType = selectResult.GetColByName("Druh_zas")!.AsString;
        // ZvlRezim and RezimEET are ints, while ZvlDPH below is a decimal.
        entity.VatSpecialRegime = selectResult.GetColByName("ZvlRezim")!.AsInt;
        entity.EetRegime = selectResult.GetColByName("RezimEET")!.AsInt;
        entity.PurchaseVatRate = selectResult.GetColByName("SDPH_Nakup")!.AsDecimal;
        entity.SalesVatRate = selectResult.GetColByName("SDPH_Prod")!.AsDecimal;
        entity.VatRateSpecialRegime = selectResult.GetColByName("ZvlDPH")!.AsDecimal;
        entity.IsCheckMinimumQuantity = selectResult.GetColByName("Ev_Min")!.AsBool;
        entity.IsCheckMaximumQuantity = selectResult.GetColByName("Ev_Max")!.AsBool;
        entity.MinimumQuantity = selectResult.GetColByName("Minimum")!.AsDecimal;
        entity.MaximumQuantity = selectResult.GetColByName("Maximum")!.AsDecimal;
        entity.PurchaseMeasureUnit = selectResult.GetColByName("MJNakup")!.AsInt;
        entity.SalesMeasureUnit = selectResult.GetColByName("MJProdej")!.AsInt;
        // SpusobZao, VychA, VychB, SpusobZmA and SpusobZmB are taken as plain strings, and no
        // parsing happens here.
        entity.RoundingMode = selectResult.GetColByName("SpusobZao")!.AsString;
        entity.PriceCalculation = selectResult.GetColByName("VychA")!.AsString;
        entity.PriceCalculation2_5 = selectResult.GetColByName("VychB")!.AsString;
        entity.PriceCalculationMode = selectResult.GetColByName("SpusobZmA")!.AsString;
        entity.PriceCalculationMode2_5 = selectResult.GetColByName("SpusobZmB")!.AsString;
        // Tier 1 has only a Slev column, while tiers 2 to 5 read a Lim value before the matching
        // Slev value.
        entity.PercentageCalculation1 = selectResult.GetColByName("Slev1")!.AsDecimal;
        entity.Limit2 = selectResult.GetColByName("Lim2")!.AsDecimal;
        entity.PercentageCalculation2 = selectResult.GetColByName("Slev2")!.AsDecimal;
        entity.Limit3 = selectResult.GetColByName("Lim3")!.AsDecimal;
        entity.PercentageCalculation3 = selectResult.GetColByName("Slev3")!.AsDecimal;
        entity.Limit4 = selectResult.GetColByName("Lim4")!.AsDecimal;
        entity.PercentageCalculation4 = selectResult.GetColByName("Slev4")!.AsDecimal;
        entity.Limit5 = selectResult.GetColByName("Lim5")!.AsDecimal;
        entity.PercentageCalculation5 = selectResult.GetColByName("Slev5")!.AsDecimal;
        entity.IsWithVat = selectResult.GetColByName("SDPH")!.AsBool;
        entity.RoundingSystem = selectResult.GetColByName("Zaok")!.AsString;
        entity.IsSettingFromArticle = selectResult.GetColByName("Nastav")!.AsBool;
        entity.ItemTypeKasaClient = selectResult.GetColByName("EKTypPol")!.AsInt;
        entity.ExtendedDescription1 = selectResult.GetColByName("Popis1")!.AsString;
        entity.Note1 = selectResult.GetColByName("Pozn1")!.AsString;
        entity.ExtendedDescription2 = selectResult.GetColByName("Popis2")!.AsString;
        entity.Note2 = selectResult.GetColByName("Pozn2")!.AsString;
        entity.ExtendedDescription3 = selectResult.GetColByName("Popis3")!.AsString;
        entity.Note3 = selectResult.GetColByName("Pozn3")!.AsString;
        entity.Weight = selectResult.GetColByName("Hmotnost")!.AsDecimal;
        entity.Volume = selectResult.GetColByName("Objem")!.AsDecimal;
        /// Dalsi jazyk
        entity.Language1 = selectResult.GetColByName("Jazyk_1")!.AsString;
        // Language1 to Language3 each take four string columns suffixed _1, _2 or _3, the same
        // names Map(Article) writes.
        entity.Language1_MainMeasureUnit = selectResult.GetColByName("MJ_1")!.AsString;
        entity.Language1_MinorMeasureUnit1 = selectResult.GetColByName("MJ1_1")!.AsString;
        entity.Language1_MinorMeasureUnit2 = selectResult.GetColByName("MJ2_1")!.AsString;
        entity.Language2 = selectResult.GetColByName("Jazyk_2")!.AsString;
        entity.Language2_MainMeasureUnit = selectResult.GetColByName("MJ_2")!.AsString;
        entity.Language2_MinorMeasureUnit1 = selectResult.GetColByName("MJ1_2")!.AsString;
        entity.Language2_MinorMeasureUnit2 = selectResult.GetColByName("MJ2_2")!.AsString;
        entity.Language3 = selectResult.GetColByName("Jazyk_3")!.AsString;
        entity.Language3_MainMeasureUnit = selectResult.GetColByName("MJ_3")!.AsString;
        entity.Language3_MinorMeasureUnit1 = selectResult.GetColByName("MJ1_3")!.AsString;
        entity.Language3_MinorMeasureUnit2 = selectResult.GetColByName("MJ2_3")!.AsString;
        /// Seznam (menicek) ohodnocení
        entity.Operations_FKs = selectResult.GetColByName("Cinnosti")!.AsString;
        /// Seznam (menicek) cenovych hladin
        entity.PriceLevels_FKs = selectResult.GetColByName("Ceny")!.AsString;
        // The FK-named properties from here down to PredmPln are strings, like the two list
        // properties above, and no splitting or lookup is done here.
        entity.AccountAssignmentPurchaseTrFk = selectResult.GetColByName("UcPrJNakup")!.AsString;
        entity.AccountAssignmentSaleTrFk = selectResult.GetColByName("UcPrJProde")!.AsString;
        entity.AccountAssignmentPurchaseAccFk = selectResult.GetColByName("UcPrPNakup")!.AsString;
        entity.AccountAssignmentSaleAccFk = selectResult.GetColByName("UcPrPProde")!.AsString;
        entity.CombinedNomenclatureFk = selectResult.GetColByName("KodKN")!.AsString;
        entity.CountryOfOriginFk = selectResult.GetColByName("KodStPuv")!.AsString;
        entity.ReverseChargeCodeFk = selectResult.GetColByName("PredmPln")!.AsString;
        // The two picture references are the only FK properties read as ints.
        entity.SmallPictureAttachedDocumentFk = selectResult.GetColByName("FL_Obr1")!.AsInt;
        entity.LargePictureAttachedDocumentFk = selectResult.GetColByName("FL_Obr2")!.AsInt;

        // The passed instance is returned so that Map can return it directly.
        return entity;
    }
}
