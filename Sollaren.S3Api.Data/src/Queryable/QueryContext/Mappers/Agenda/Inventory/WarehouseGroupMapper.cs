/*
 * Converts warehouse-group records between the MonS3API row format and the WarehouseGroup model,
 * in both directions. To read, the public Map checks its inputs for null, creates an empty model
 * and passes it to MapColumns, which sets each property from a named column using the AsInt,
 * AsString, AsDecimal or AsBool accessor. To write, the other Map overload builds a
 * MonS3APIDataValueList with one name/value pair per property, and passes each value through
 * ConvertToApiValue. Both directions use the same column names in the same order, and the mapper
 * keeps no state between calls, so any new field has to be added to both.
 */
using FluentValidation;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Inventory;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Inventory;

/// <summary>
/// Implements IModelMapper for WarehouseGroup, and because the class declares no fields, one
/// instance can be reused for any number of rows.
/// </summary>
public class WarehouseGroupMapper : IModelMapper<WarehouseGroup>
{
    /// <summary>
    /// Builds a model from selectResult, and creates a new instance on every call, so callers that
    /// map several rows get independent objects.
    /// </summary>
    public WarehouseGroup Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
    {
        // Both arguments are checked here because MapColumns checks only the entity, so a null
        // selectResult would otherwise fail on the first GetColByName call.
        ArgumentNullException.ThrowIfNull(selectResult);
        ArgumentNullException.ThrowIfNull(columnNames);

        // The model starts with its default property values, and MapColumns then assigns each
        // property it maps, so defaults remain only on properties that MapColumns does not set.
        var item = new WarehouseGroup();
        return MapColumns(item, selectResult);
    }

    /// <summary>
    /// Turns a model into the value list the API expects for a write, with one AddValue call per
    /// property under the same column names MapColumns reads, so reading and writing touch the same
    /// set of columns.
    /// </summary>
    public MonS3APIDataValueList Map(WarehouseGroup entity)
    {
        ArgumentNullException.ThrowIfNull(entity);

        // A new list is created on every call, so two writes never append into the same list.
        var result = new MonS3APIDataValueList();
        // Cislo carries the model's Id, and MapColumns fills Id from the same column, so an Id
        // that was read can be written back under its original key.
        result.AddValue("Cislo", entity.Id.ConvertToApiValue());
        result.AddValue("Sklad", entity.Warehouse_FK.ConvertToApiValue());
        result.AddValue("MasterSkup", entity.ParentWarehouseGroup_FK.ConvertToApiValue());
        // UniqueId travels in CisloSkup, a column separate from Cislo, so Id and UniqueId are
        // distinct values and changing one leaves the other unchanged.
        result.AddValue("CisloSkup", entity.UniqueId.ConvertToApiValue());
        result.AddValue("Nazev", entity.Name.ConvertToApiValue());
        result.AddValue("Zkratka", entity.ShortCut.ConvertToApiValue());
        result.AddValue("Poznamka", entity.Note.ConvertToApiValue());
        result.AddValue("DruhZas", entity.WarehouseStockType.ConvertToApiValue());
        result.AddValue("ZvlRezim", entity.VatSpecialRegime.ConvertToApiValue());
        result.AddValue("RezimEET", entity.EetRegime.ConvertToApiValue());
        // Operations_FKs is a single string value here and on the read side, so however many keys
        // it holds, they travel as one column; PriceLevels_FKs under Ceny is handled the same way.
        result.AddValue("Cinnosti", entity.Operations_FKs.ConvertToApiValue());
        result.AddValue("SDPH_Nakup", entity.PurchaseVatRate.ConvertToApiValue());
        result.AddValue("SDPH_Prod", entity.SalesVatRate.ConvertToApiValue());
        result.AddValue("ZvlDPH", entity.VatRateSpecialRegime.ConvertToApiValue());
        // EvMin and EvMax are boolean columns that sit beside the decimal Minimum and Maximum
        // columns, and each is written on its own, so this method does not tie a quantity to its
        // flag.
        result.AddValue("EvMin", entity.IsCheckMinimumQuantity.ConvertToApiValue());
        result.AddValue("EvMax", entity.IsCheckMaximumQuantity.ConvertToApiValue());
        result.AddValue("Minimum", entity.MinimumQuantity.ConvertToApiValue());
        result.AddValue("Maximum", entity.MaximumQuantity.ConvertToApiValue());
        result.AddValue("MJNakup", entity.PurchaseMeasureUnit.ConvertToApiValue());
        result.AddValue("MJProdej", entity.SalesMeasureUnit.ConvertToApiValue());
        // The rounding mode and the price calculation settings are strings on the model and are
        // sent as whatever string the model holds, with no check against a set of allowed values.
        result.AddValue("SpusobZao", entity.RoundingMode.ConvertToApiValue());
        // The A columns take the plain properties and the B columns take the properties ending in
        // 2_5, for both VychA/VychB and SpusobZmA/SpusobZmB.
        result.AddValue("VychA", entity.PriceCalculation.ConvertToApiValue());
        result.AddValue("VychB", entity.PriceCalculation2_5.ConvertToApiValue());
        result.AddValue("SpusobZmA", entity.PriceCalculationMode.ConvertToApiValue());
        result.AddValue("SpusobZmB", entity.PriceCalculationMode2_5.ConvertToApiValue());
        // Tier 1 has only a percentage column, Slev1, with no limit column, while tiers 2 to 5
        // each write a Lim column followed by its Slev column, so adding a tier means adding both
        // names here and in MapColumns.
        result.AddValue("Slev1", entity.PercentageCalculation1.ConvertToApiValue());
        result.AddValue("Lim2", entity.Limit2.ConvertToApiValue());
        result.AddValue("Slev2", entity.PercentageCalculation2.ConvertToApiValue());
        result.AddValue("Lim3", entity.Limit3.ConvertToApiValue());
        result.AddValue("Slev3", entity.PercentageCalculation3.ConvertToApiValue());
        result.AddValue("Lim4", entity.Limit4.ConvertToApiValue());
        result.AddValue("Slev4", entity.PercentageCalculation4.ConvertToApiValue());
        result.AddValue("Lim5", entity.Limit5.ConvertToApiValue());
        result.AddValue("Slev5", entity.PercentageCalculation5.ConvertToApiValue());
        // SDPH is a bool on the model, separate from the decimal rate columns SDPH_Nakup,
        // SDPH_Prod and ZvlDPH written earlier.
        result.AddValue("SDPH", entity.IsWithVat.ConvertToApiValue());
        result.AddValue("Zaok", entity.RoundingSystem.ConvertToApiValue());
        result.AddValue("Ceny", entity.PriceLevels_FKs.ConvertToApiValue());
        // From here on, most columns are keys stored as strings on the model, unlike Warehouse_FK
        // and ParentWarehouseGroup_FK, which are ints; MapColumns reads these with AsString, so a
        // change of property type must be matched there.
        result.AddValue("UcPrJNakup", entity.AccountAssignmentPurchaseTr_FK.ConvertToApiValue());
        result.AddValue("UcPrJProde", entity.AccountAssignmentSaleTr_FK.ConvertToApiValue());
        result.AddValue("UcPrPNakup", entity.AccountAssignmentPurchaseAcc_FK.ConvertToApiValue());
        result.AddValue("UcPrPProde", entity.AccountAssignmentSaleAcc_FK.ConvertToApiValue());
        // The stock account columns come as a set of four, one each for material, goods,
        // production and other, and the same four-way split repeats for the slip, note,
        // delivery-note, deficiency and surplus accounts below.
        result.AddValue("UcetMat", entity.StockAccountMaterial_FK.ConvertToApiValue());
        result.AddValue("UcetZbozi", entity.StockAccountGoods_FK.ConvertToApiValue());
        result.AddValue("UcetVyroba", entity.StockAccountProduction_FK.ConvertToApiValue());
        result.AddValue("UcetOst", entity.StockAccountOther_FK.ConvertToApiValue());
        result.AddValue("EKTypPol", entity.ItemTypeKasaClient.ConvertToApiValue());
        // Nast.Sklad is the only key here that contains a dot, and MapColumns uses the same
        // literal, so the string has to stay identical in both places.
        result.AddValue("Nast.Sklad", entity.IsSettingFromWarehouse.ConvertToApiValue());
        result.AddValue("CisSkupVPL", entity.PluPrefixGroupId.ConvertToApiValue());
        // In the per-document account groups, the last letter of the column name selects the kind,
        // as the paired property names show: M for Material, Z for Goods, V for Production and O
        // for Other.
        result.AddValue("UcProdejkM", entity.AccountSaleSlipMaterial_FK.ConvertToApiValue());
        result.AddValue("UcProdejkZ", entity.AccountSaleSlipGoods_FK.ConvertToApiValue());
        result.AddValue("UcProdejkV", entity.AccountSaleSlipProduction_FK.ConvertToApiValue());
        result.AddValue("UcProdejkO", entity.AccountSaleSlipOther_FK.ConvertToApiValue());
        result.AddValue("UcPrijemkM", entity.AccountReceivedSlipMaterial_FK.ConvertToApiValue());
        result.AddValue("UcPrijemkZ", entity.AccountReceivedSlipGoods_FK.ConvertToApiValue());
        result.AddValue("UcPrijemkV", entity.AccountReceivedSlipProduction_FK.ConvertToApiValue());
        result.AddValue("UcPrijemkO", entity.AccountReceivedSlipOther_FK.ConvertToApiValue());
        result.AddValue("UcVydejkyM", entity.AccountIssueSlipMaterial_FK.ConvertToApiValue());
        result.AddValue("UcVydejkyZ", entity.AccountIssueSlipGoods_FK.ConvertToApiValue());
        result.AddValue("UcVydejkyV", entity.AccountIssueSlipProduction_FK.ConvertToApiValue());
        result.AddValue("UcVydejkyO", entity.AccountIssueSlipOther_FK.ConvertToApiValue());
        result.AddValue("UcVyrobkyM", entity.AccountProductionNoteMaterial_FK.ConvertToApiValue());
        result.AddValue("UcVyrobkyZ", entity.AccountProductionNoteGoods_FK.ConvertToApiValue());
        // Production notes are the only group with five columns: UcVyrobkyV carries the production
        // issue account and UcVyrobkVV the production income account.
        result.AddValue("UcVyrobkyV", entity.AccountProductionNoteProductionIssue_FK.ConvertToApiValue());
        result.AddValue("UcVyrobkVV", entity.AccountProductionNoteProductionIncome_FK.ConvertToApiValue());
        result.AddValue("UcVyrobkyO", entity.AccountProductionNoteOther_FK.ConvertToApiValue());
        result.AddValue("UcVDodLstM", entity.AccountIssuedDeliveryNoteMaterial_FK.ConvertToApiValue());
        result.AddValue("UcVDodLstZ", entity.AccountIssuedDeliveryNoteGoods_FK.ConvertToApiValue());
        result.AddValue("UcVDodLstV", entity.AccountIssuedDeliveryNoteProduction_FK.ConvertToApiValue());
        result.AddValue("UcVDodLstO", entity.AccountIssuedDeliveryNoteOther_FK.ConvertToApiValue());
        result.AddValue("UcPDodLstM", entity.AccountReceivedDeliveryNoteMaterial_FK.ConvertToApiValue());
        result.AddValue("UcPDodLstZ", entity.AccountReceivedDeliveryNoteGoods_FK.ConvertToApiValue());
        result.AddValue("UcPDodLstV", entity.AccountReceivedDeliveryNoteProduction_FK.ConvertToApiValue());
        result.AddValue("UcPDodLstO", entity.AccountReceivedDeliveryNoteOther_FK.ConvertToApiValue());
        // The three option columns are plain strings whose properties carry no _FK suffix, even
        // though they sit between the delivery-note and deficiency account groups.
        result.AddValue("ProdejkVz", entity.AccountSaleSlipsOption.ConvertToApiValue());
        result.AddValue("VDodLstVz", entity.AccountIssuedDeliveryNotesOption.ConvertToApiValue());
        result.AddValue("PDodLstVz", entity.AccountReceivedDeliveryNotesOption.ConvertToApiValue());
        // Deficiency and surplus accounts follow the same M, Z, V, O suffix pattern, using UcManko
        // and UcPreb as stems.
        result.AddValue("UcMankoM", entity.AccountDeficiencyMaterial_FK.ConvertToApiValue());
        result.AddValue("UcMankoZ", entity.AccountDeficiencyGoods_FK.ConvertToApiValue());
        result.AddValue("UcMankoV", entity.AccountDeficiencyProduction_FK.ConvertToApiValue());
        result.AddValue("UcMankoO", entity.AccountDeficiencyOther_FK.ConvertToApiValue());
        result.AddValue("UcPrebM", entity.AccountSurplusMaterial_FK.ConvertToApiValue());
        result.AddValue("UcPrebZ", entity.AccountSurplusGoods_FK.ConvertToApiValue());
        result.AddValue("UcPrebV", entity.AccountSurplusProduction_FK.ConvertToApiValue());
        result.AddValue("UcPrebO", entity.AccountSurplusOther_FK.ConvertToApiValue());
        // RozsPLU is a bool written next to the int bounds PLUMin and PLUMax, and nothing here
        // checks PluMin against PluMax, so a model with PluMin 500 and PluMax 100 is written as
        // given.
        result.AddValue("RozsPLU", entity.IsRangeOnPlu.ConvertToApiValue());
        result.AddValue("PLUMin", entity.PluMin.ConvertToApiValue());
        result.AddValue("PLUMax", entity.PluMax.ConvertToApiValue());
        // Production receipt and issue slips use their own stems, UcPrijemV and UcVydejkV, which
        // keeps them apart from the ordinary UcPrijemk and UcVydejky slip columns written above.
        result.AddValue("UcPrijemVM", entity.AccountProductionReceivedSlipMaterial_FK.ConvertToApiValue());
        result.AddValue("UcPrijemVZ", entity.AccountProductionReceivedSlipGoods_FK.ConvertToApiValue());
        result.AddValue("UcPrijemVV", entity.AccountProductionReceivedSlipProduction_FK.ConvertToApiValue());
        result.AddValue("UcPrijemVO", entity.AccountProductionReceivedSlipOther_FK.ConvertToApiValue());
        result.AddValue("UcVydejkVM", entity.AccountProductionIssueSlipMaterial_FK.ConvertToApiValue());
        result.AddValue("UcVydejkVZ", entity.AccountProductionIssueSlipGoods_FK.ConvertToApiValue());
        result.AddValue("UcVydejkVV", entity.AccountProductionIssueSlipProduction_FK.ConvertToApiValue());
        result.AddValue("UcVydejkVO", entity.AccountProductionIssueSlipOther_FK.ConvertToApiValue());
        // Every AddValue call runs unconditionally, so the returned list always holds the same set
        // of column names, whatever values the entity has.
        return result;
    }

    /// <summary>
    /// Fills the given entity in place from named columns and returns that same instance, which is
    /// why the public Map can return this result directly.
    /// </summary>
    private WarehouseGroup MapColumns(WarehouseGroup entity, MonS3APIDataSelectResult selectResult)
    {
        // Only the entity is checked here, because selectResult has already been checked by the
        // public Map, so any new caller must check selectResult itself.
        ArgumentNullException.ThrowIfNull(entity);

        // Each column is read by name, not by position, and the accessor on each line must match
        // the property type: AsInt for keys and unit codes, AsString for text and string keys,
        // AsDecimal for rates, quantities and tiers, and AsBool for the EvMin, EvMax, SDPH,
        // Nast.Sklad and RozsPLU flags.
        entity.Id = selectResult.GetColByName("Cislo").AsInt;
        entity.Warehouse_FK = selectResult.GetColByName("Sklad").AsInt;
        entity.ParentWarehouseGroup_FK = selectResult.GetColByName("MasterSkup").AsInt;
        entity.UniqueId = selectResult.GetColByName("CisloSkup").AsInt;
        entity.Name = selectResult.GetColByName("Nazev").AsString;
        entity.ShortCut = selectResult.GetColByName("Zkratka").AsString;
        entity.Note = selectResult.GetColByName("Poznamka").AsString;
        // DruhZas is read as a string, while its neighbours ZvlRezim and RezimEET are ints, so
        // WarehouseStockType holds whatever text the column contains.
        entity.WarehouseStockType = selectResult.GetColByName("DruhZas").AsString;
        entity.VatSpecialRegime = selectResult.GetColByName("ZvlRezim").AsInt;
        entity.EetRegime = selectResult.GetColByName("RezimEET").AsInt;
        entity.Operations_FKs = selectResult.GetColByName("Cinnosti").AsString;
        // Each rate is copied as read, with no scaling, so a column value of 21 becomes 21 on the
        // model.
        entity.PurchaseVatRate = selectResult.GetColByName("SDPH_Nakup").AsDecimal;
        entity.SalesVatRate = selectResult.GetColByName("SDPH_Prod").AsDecimal;
        entity.VatRateSpecialRegime = selectResult.GetColByName("ZvlDPH").AsDecimal;
        entity.IsCheckMinimumQuantity = selectResult.GetColByName("EvMin").AsBool;
        entity.IsCheckMaximumQuantity = selectResult.GetColByName("EvMax").AsBool;
        entity.MinimumQuantity = selectResult.GetColByName("Minimum").AsDecimal;
        entity.MaximumQuantity = selectResult.GetColByName("Maximum").AsDecimal;
        entity.PurchaseMeasureUnit = selectResult.GetColByName("MJNakup").AsInt;
        entity.SalesMeasureUnit = selectResult.GetColByName("MJProdej").AsInt;
        entity.RoundingMode = selectResult.GetColByName("SpusobZao").AsString;
        entity.PriceCalculation = selectResult.GetColByName("VychA").AsString;
        entity.PriceCalculation2_5 = selectResult.GetColByName("VychB").AsString;
        entity.PriceCalculationMode = selectResult.GetColByName("SpusobZmA").AsString;
        entity.PriceCalculationMode2_5 = selectResult.GetColByName("SpusobZmB").AsString;
        // Tier values are read in the same interleaved order in which they are written: Slev1
        // alone, then a Lim and Slev pair for each of tiers 2 to 5.
        entity.PercentageCalculation1 = selectResult.GetColByName("Slev1").AsDecimal;
        entity.Limit2 = selectResult.GetColByName("Lim2").AsDecimal;
        entity.PercentageCalculation2 = selectResult.GetColByName("Slev2").AsDecimal;
        entity.Limit3 = selectResult.GetColByName("Lim3").AsDecimal;
        entity.PercentageCalculation3 = selectResult.GetColByName("Slev3").AsDecimal;
        entity.Limit4 = selectResult.GetColByName("Lim4").AsDecimal;
        entity.PercentageCalculation4 = selectResult.GetColByName("Slev4").AsDecimal;
        entity.Limit5 = selectResult.GetColByName("Lim5").AsDecimal;
        entity.PercentageCalculation5 = selectResult.GetColByName("Slev5").AsDecimal;
        entity.IsWithVat = selectResult.GetColByName("SDPH").AsBool;
        entity.RoundingSystem = selectResult.GetColByName("Zaok").AsString;
        entity.PriceLevels_FKs = selectResult.GetColByName("Ceny").AsString;
        // All account assignment and account columns are read with AsString to match their string
        // _FK properties.
        entity.AccountAssignmentPurchaseTr_FK = selectResult.GetColByName("UcPrJNakup").AsString;
        entity.AccountAssignmentSaleTr_FK = selectResult.GetColByName("UcPrJProde").AsString;
        entity.AccountAssignmentPurchaseAcc_FK = selectResult.GetColByName("UcPrPNakup").AsString;
        entity.AccountAssignmentSaleAcc_FK = selectResult.GetColByName("UcPrPProde").AsString;
        entity.StockAccountMaterial_FK = selectResult.GetColByName("UcetMat").AsString;
        entity.StockAccountGoods_FK = selectResult.GetColByName("UcetZbozi").AsString;
        entity.StockAccountProduction_FK = selectResult.GetColByName("UcetVyroba").AsString;
        entity.StockAccountOther_FK = selectResult.GetColByName("UcetOst").AsString;
        entity.ItemTypeKasaClient = selectResult.GetColByName("EKTypPol").AsInt;
        // Nast.Sklad is read with the same dotted literal used on the write side, and if either
        // copy changed, the two directions would refer to different columns.
        entity.IsSettingFromWarehouse = selectResult.GetColByName("Nast.Sklad").AsBool;
        entity.PluPrefixGroupId = selectResult.GetColByName("CisSkupVPL").AsString;
        entity.AccountSaleSlipMaterial_FK = selectResult.GetColByName("UcProdejkM").AsString;
        entity.AccountSaleSlipGoods_FK = selectResult.GetColByName("UcProdejkZ").AsString;
        entity.AccountSaleSlipProduction_FK = selectResult.GetColByName("UcProdejkV").AsString;
        entity.AccountSaleSlipOther_FK = selectResult.GetColByName("UcProdejkO").AsString;
        entity.AccountReceivedSlipMaterial_FK = selectResult.GetColByName("UcPrijemkM").AsString;
        entity.AccountReceivedSlipGoods_FK = selectResult.GetColByName("UcPrijemkZ").AsString;
        entity.AccountReceivedSlipProduction_FK = selectResult.GetColByName("UcPrijemkV").AsString;
        entity.AccountReceivedSlipOther_FK = selectResult.GetColByName("UcPrijemkO").AsString;
        entity.AccountIssueSlipMaterial_FK = selectResult.GetColByName("UcVydejkyM").AsString;
        entity.AccountIssueSlipGoods_FK = selectResult.GetColByName("UcVydejkyZ").AsString;
        entity.AccountIssueSlipProduction_FK = selectResult.GetColByName("UcVydejkyV").AsString;
        entity.AccountIssueSlipOther_FK = selectResult.GetColByName("UcVydejkyO").AsString;
        entity.AccountProductionNoteMaterial_FK = selectResult.GetColByName("UcVyrobkyM").AsString;
        entity.AccountProductionNoteGoods_FK = selectResult.GetColByName("UcVyrobkyZ").AsString;
        entity.AccountProductionNoteProductionIssue_FK = selectResult.GetColByName("UcVyrobkyV").AsString;
        // UcVyrobkVV, not UcVyrobkyV, fills the production income account, and because the two
        // names differ by a single letter, swapping them would silently exchange the issue and
        // income accounts.
        entity.AccountProductionNoteProductionIncome_FK = selectResult.GetColByName("UcVyrobkVV").AsString;
        entity.AccountProductionNoteOther_FK = selectResult.GetColByName("UcVyrobkyO").AsString;
        entity.AccountIssuedDeliveryNoteMaterial_FK = selectResult.GetColByName("UcVDodLstM").AsString;
        entity.AccountIssuedDeliveryNoteGoods_FK = selectResult.GetColByName("UcVDodLstZ").AsString;
        entity.AccountIssuedDeliveryNoteProduction_FK = selectResult.GetColByName("UcVDodLstV").AsString;
        entity.AccountIssuedDeliveryNoteOther_FK = selectResult.GetColByName("UcVDodLstO").AsString;
        entity.AccountReceivedDeliveryNoteMaterial_FK = selectResult.GetColByName("UcPDodLstM").AsString;
        entity.AccountReceivedDeliveryNoteGoods_FK = selectResult.GetColByName("UcPDodLstZ").AsString;
        entity.AccountReceivedDeliveryNoteProduction_FK = selectResult.GetColByName("UcPDodLstV").AsString;
        entity.AccountReceivedDeliveryNoteOther_FK = selectResult.GetColByName("UcPDodLstO").AsString;
        entity.AccountSaleSlipsOption = selectResult.GetColByName("ProdejkVz").AsString;
        entity.AccountIssuedDeliveryNotesOption = selectResult.GetColByName("VDodLstVz").AsString;
        entity.AccountReceivedDeliveryNotesOption = selectResult.GetColByName("PDodLstVz").AsString;
        entity.AccountDeficiencyMaterial_FK = selectResult.GetColByName("UcMankoM").AsString;
        entity.AccountDeficiencyGoods_FK = selectResult.GetColByName("UcMankoZ").AsString;
        entity.AccountDeficiencyProduction_FK = selectResult.GetColByName("UcMankoV").AsString;
        entity.AccountDeficiencyOther_FK = selectResult.GetColByName("UcMankoO").AsString;
        entity.AccountSurplusMaterial_FK = selectResult.GetColByName("UcPrebM").AsString;
        entity.AccountSurplusGoods_FK = selectResult.GetColByName("UcPrebZ").AsString;
        entity.AccountSurplusProduction_FK = selectResult.GetColByName("UcPrebV").AsString;
        entity.AccountSurplusOther_FK = selectResult.GetColByName("UcPrebO").AsString;
        // PluMin and PluMax are copied as ints with no range check, so whatever bounds the row
        // holds reach the model unchanged.
        entity.IsRangeOnPlu = selectResult.GetColByName("RozsPLU").AsBool;
        entity.PluMin = selectResult.GetColByName("PLUMin").AsInt;
        entity.PluMax = selectResult.GetColByName("PLUMax").AsInt;
        entity.AccountProductionReceivedSlipMaterial_FK = selectResult.GetColByName("UcPrijemVM").AsString;
        entity.AccountProductionReceivedSlipGoods_FK = selectResult.GetColByName("UcPrijemVZ").AsString;
        entity.AccountProductionReceivedSlipProduction_FK = selectResult.GetColByName("UcPrijemVV").AsString;
        entity.AccountProductionReceivedSlipOther_FK = selectResult.GetColByName("UcPrijemVO").AsString;
        entity.AccountProductionIssueSlipMaterial_FK = selectResult.GetColByName("UcVydejkVM").AsString;
        entity.AccountProductionIssueSlipGoods_FK = selectResult.GetColByName("UcVydejkVZ").AsString;
        entity.AccountProductionIssueSlipProduction_FK = selectResult.GetColByName("UcVydejkVV").AsString;
        entity.AccountProductionIssueSlipOther_FK = selectResult.GetColByName("UcVydejkVO").AsString;
        // The instance that was passed in is returned, with every property listed above now set
        // from the row.
        return entity;
    }
}
