/*
 * Converts warehouse records in both directions between the MonS3API data-access types and the
 * Warehouse model. Reading starts in the public Map(selectResult, columnNames), which checks its
 * arguments and creates an empty Warehouse. It then calls the private MapColumns, which fills that
 * instance column by column, looking each column up by name and reading it with a typed accessor.
 * Writing goes through Map(entity), which puts one named value per property into a new value list
 * using the ConvertToApiValue extensions. The two directions share no state and agree only through
 * the column-name strings, so a column added, renamed or removed in one method has to be changed
 * in the other as well.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Models.Agenda.Inventory;
using System;
using System.Collections.Generic;

namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.Inventory
{
    /// <summary>
    /// Holds no fields, so one instance can be reused across calls without carrying anything from
    /// one mapping to the next.
    /// </summary>
    public class WarehouseMapper : IModelMapper<Warehouse>
    {
        /// <summary>
        /// Builds a Warehouse from the current row of a select result. Both arguments must be
        /// non-null, or ArgumentNullException is thrown before any column is read. The actual
        /// column reads happen in MapColumns, which takes only the model and the select result.
        /// </summary>
        public Warehouse Map(MonS3API.MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            // Both checks run before the model is created, so a null argument never leaves a
            // partly filled Warehouse behind.
            if (selectResult == null)
                throw new ArgumentNullException(nameof(selectResult));

            if (columnNames == null)
                throw new ArgumentNullException(nameof(columnNames));

            // A fresh instance per call: MapColumns fills it in place and returns the same
            // reference, so each caller gets its own object.
            var model = new Warehouse();
            return MapColumns(model, selectResult);
        }

        /// <summary>
        /// Builds the value list for a write from a Warehouse. Each property goes through
        /// ConvertToApiValue and is stored under the column name that MapColumns reads it from; for
        /// example, entity.Name goes out under "Nazev", the same column it was read from. A null
        /// entity throws ArgumentNullException before any list is created.
        /// </summary>
        public MonS3API.MonS3APIDataValueList Map(Warehouse entity)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));

            // A new list per call, returned to the caller once every property has been added.
            var values = new MonS3API.MonS3APIDataValueList();

            // The values are added in the same order that MapColumns reads them, which keeps the
            // two methods easy to compare line by line when a column changes.
            values.AddValue("Cislo", entity.Id.ConvertToApiValue());
            // LastChange and Lock are written back with whatever values the model holds, normally
            // the ones read with the row.
            values.AddValue("LastChange", entity.LastChange.ConvertToApiValue());
            values.AddValue("Lock", entity.Lock.ConvertToApiValue());
            values.AddValue("Nazev", entity.Name.ConvertToApiValue());
            values.AddValue("KodSkladu", entity.Code.ConvertToApiValue());
            values.AddValue("PrefSklad", entity.IsPreferred.ConvertToApiValue());
            // On the read side this column is turned back into a Guid with Guid.Parse on its
            // string value, so whatever is stored here must be in a form Guid.Parse accepts.
            values.AddValue("GUID", entity.Guid.ConvertToApiValue());
            values.AddValue("Minus", entity.IsAllowedNegativeQuantity.ConvertToApiValue());
            values.AddValue("Neupoz", entity.IsNotAlert.ConvertToApiValue());
            values.AddValue("VyberCen", entity.ChoiceSalePrice.ConvertToApiValue());
            values.AddValue("VyberDod", entity.ChoiceSupply.ConvertToApiValue());
            values.AddValue("Zpusob", entity.ValuationMethod.ConvertToApiValue());
            values.AddValue("Prepocet", entity.Recalculation.ConvertToApiValue());
            values.AddValue("DruhZas", entity.WarehouseStockType.ConvertToApiValue());
            values.AddValue("ZvlRezim", entity.VatSpecialRegime.ConvertToApiValue());
            values.AddValue("RezimEET", entity.EetRegime.ConvertToApiValue());
            // Properties ending in _FKs, such as Operations_FKs here and PriceLevels_FKs further
            // down, are single string values on both sides; the mapper neither splits nor joins
            // them.
            values.AddValue("Cinnosti", entity.Operations_FKs.ConvertToApiValue());
            values.AddValue("SDPH_Nakup", entity.PurchaseVatRate.ConvertToApiValue());
            values.AddValue("SDPH_Prod", entity.SalesVatRate.ConvertToApiValue());
            values.AddValue("ZvlDPH", entity.VatRateSpecialRegime.ConvertToApiValue());
            values.AddValue("EvMin", entity.IsCheckMinimumQuantity.ConvertToApiValue());
            values.AddValue("EvMax", entity.IsCheckMaximumQuantity.ConvertToApiValue());
            // "Minimum" and "Maximum" are written independently of the EvMin and EvMax flags
            // above; the mapper copies both pairs as they are without relating one to the other.
            values.AddValue("Minimum", entity.MinimumQuantity.ConvertToApiValue());
            values.AddValue("Maximum", entity.MaximumQuantity.ConvertToApiValue());
            values.AddValue("MJNakup", entity.PurchaseMeasureUnit.ConvertToApiValue());
            values.AddValue("MJProdej", entity.SalesMeasureUnit.ConvertToApiValue());
            values.AddValue("SpusobZao", entity.RoundingMode.ConvertToApiValue());
            // The A/B column pairs feed a plain property and its 2_5 counterpart: "VychA" goes to
            // PriceCalculation and "VychB" to PriceCalculation2_5, and "SpusobZmA" and "SpusobZmB"
            // split the same way.
            values.AddValue("VychA", entity.PriceCalculation.ConvertToApiValue());
            values.AddValue("VychB", entity.PriceCalculation2_5.ConvertToApiValue());
            values.AddValue("SpusobZmA", entity.PriceCalculationMode.ConvertToApiValue());
            values.AddValue("SpusobZmB", entity.PriceCalculationMode2_5.ConvertToApiValue());
            // The tiers are uneven at the start: "Slev1" has no limit column, while each of Lim2
            // to Lim5 comes just before its Slev column. That gives five percentage values and
            // four limits, for example Limit3 paired with PercentageCalculation3.
            values.AddValue("Slev1", entity.PercentageCalculation1.ConvertToApiValue());
            values.AddValue("Lim2", entity.Limit2.ConvertToApiValue());
            values.AddValue("Slev2", entity.PercentageCalculation2.ConvertToApiValue());
            values.AddValue("Lim3", entity.Limit3.ConvertToApiValue());
            values.AddValue("Slev3", entity.PercentageCalculation3.ConvertToApiValue());
            values.AddValue("Lim4", entity.Limit4.ConvertToApiValue());
            values.AddValue("Slev4", entity.PercentageCalculation4.ConvertToApiValue());
            values.AddValue("Lim5", entity.Limit5.ConvertToApiValue());
            values.AddValue("Slev5", entity.PercentageCalculation5.ConvertToApiValue());
            values.AddValue("SDPH", entity.IsWithVat.ConvertToApiValue());
            values.AddValue("Zaok", entity.RoundingSystem.ConvertToApiValue());
            values.AddValue("Ceny", entity.PriceLevels_FKs.ConvertToApiValue());
            // Columns starting "UcPrJ" go to the ...Tr_FK properties and those starting "UcPrP" go
            // to the ...Acc_FK ones; all four are plain strings.
            values.AddValue("UcPrJNakup", entity.AccountAssignmentPurchaseTr_FK.ConvertToApiValue());
            values.AddValue("UcPrJProde", entity.AccountAssignmentSaleTr_FK.ConvertToApiValue());
            values.AddValue("UcPrPNakup", entity.AccountAssignmentPurchaseAcc_FK.ConvertToApiValue());
            values.AddValue("UcPrPProde", entity.AccountAssignmentSaleAcc_FK.ConvertToApiValue());
            values.AddValue("UcetMat", entity.StockAccountMaterial_FK.ConvertToApiValue());
            values.AddValue("UcetZbozi", entity.StockAccountGoods_FK.ConvertToApiValue());
            values.AddValue("UcetVyroba", entity.StockAccountProduction_FK.ConvertToApiValue());
            values.AddValue("UcetOst", entity.StockAccountOther_FK.ConvertToApiValue());
            // EKTypPol sits among the string account columns but is an integer; MapColumns reads
            // it with AsInt, unlike its neighbours.
            values.AddValue("EKTypPol", entity.ItemTypeKasaClient.ConvertToApiValue());
            // The account groups from here on follow one suffix pattern: a final M, Z, V or O goes
            // to the Material, Goods, Production or Other property. For example, "UcProdejkZ" maps
            // to AccountSaleSlipGoods_FK.
            values.AddValue("UcProdejkM", entity.AccountSaleSlipMaterial_FK.ConvertToApiValue());
            values.AddValue("UcProdejkZ", entity.AccountSaleSlipGoods_FK.ConvertToApiValue());
            values.AddValue("UcProdejkV", entity.AccountSaleSlipProduction_FK.ConvertToApiValue());
            values.AddValue("UcProdejkO", entity.AccountSaleSlipOther_FK.ConvertToApiValue());
            values.AddValue("UcPrijemkM", entity.AccountReceivedSlipMaterial_FK.ConvertToApiValue());
            values.AddValue("UcPrijemkZ", entity.AccountReceivedSlipGoods_FK.ConvertToApiValue());
            values.AddValue("UcPrijemkV", entity.AccountReceivedSlipProduction_FK.ConvertToApiValue());
            values.AddValue("UcPrijemkO", entity.AccountReceivedSlipOther_FK.ConvertToApiValue());
            values.AddValue("UcVydejkyM", entity.AccountIssueSlipMaterial_FK.ConvertToApiValue());
            values.AddValue("UcVydejkyZ", entity.AccountIssueSlipGoods_FK.ConvertToApiValue());
            values.AddValue("UcVydejkyV", entity.AccountIssueSlipProduction_FK.ConvertToApiValue());
            values.AddValue("UcVydejkyO", entity.AccountIssueSlipOther_FK.ConvertToApiValue());
            values.AddValue("UcVyrobkyM", entity.AccountProductionNoteMaterial_FK.ConvertToApiValue());
            values.AddValue("UcVyrobkyZ", entity.AccountProductionNoteGoods_FK.ConvertToApiValue());
            values.AddValue("UcVyrobkyV", entity.AccountProductionNoteProductionIssue_FK.ConvertToApiValue());
            // This group has five columns instead of four. "UcVyrobkyV" maps to the
            // ProductionIssue property and "UcVyrobkVV", whose stem is one letter shorter, maps to
            // ProductionIncome, so the two names are easy to confuse when editing.
            values.AddValue("UcVyrobkVV", entity.AccountProductionNoteProductionIncome_FK.ConvertToApiValue());
            values.AddValue("UcVyrobkyO", entity.AccountProductionNoteOther_FK.ConvertToApiValue());
            values.AddValue("UcVDodLstM", entity.AccountIssuedDeliveryNoteMaterial_FK.ConvertToApiValue());
            values.AddValue("UcVDodLstZ", entity.AccountIssuedDeliveryNoteGoods_FK.ConvertToApiValue());
            values.AddValue("UcVDodLstV", entity.AccountIssuedDeliveryNoteProduction_FK.ConvertToApiValue());
            values.AddValue("UcVDodLstO", entity.AccountIssuedDeliveryNoteOther_FK.ConvertToApiValue());
            values.AddValue("UcPDodLstM", entity.AccountReceivedDeliveryNoteMaterial_FK.ConvertToApiValue());
            values.AddValue("UcPDodLstZ", entity.AccountReceivedDeliveryNoteGoods_FK.ConvertToApiValue());
            values.AddValue("UcPDodLstV", entity.AccountReceivedDeliveryNoteProduction_FK.ConvertToApiValue());
            values.AddValue("UcPDodLstO", entity.AccountReceivedDeliveryNoteOther_FK.ConvertToApiValue());
            // The three columns ending in "Vz" map to the ...Option string properties and do not
            // follow the M/Z/V/O suffix pattern of the groups around them.
            values.AddValue("ProdejkVz", entity.AccountSaleSlipsOption.ConvertToApiValue());
            values.AddValue("VDodLstVz", entity.AccountIssuedDeliveryNotesOption.ConvertToApiValue());
            values.AddValue("PDodLstVz", entity.AccountReceivedDeliveryNotesOption.ConvertToApiValue());
            values.AddValue("UcMankoM", entity.AccountDeficiencyMaterial_FK.ConvertToApiValue());
            values.AddValue("UcMankoZ", entity.AccountDeficiencyGoods_FK.ConvertToApiValue());
            values.AddValue("UcMankoV", entity.AccountDeficiencyProduction_FK.ConvertToApiValue());
            values.AddValue("UcMankoO", entity.AccountDeficiencyOther_FK.ConvertToApiValue());
            values.AddValue("UcPrebM", entity.AccountSurplusMaterial_FK.ConvertToApiValue());
            values.AddValue("UcPrebZ", entity.AccountSurplusGoods_FK.ConvertToApiValue());
            values.AddValue("UcPrebV", entity.AccountSurplusProduction_FK.ConvertToApiValue());
            values.AddValue("UcPrebO", entity.AccountSurplusOther_FK.ConvertToApiValue());
            // WarehouseType is read back with AsBool, so the value sent here is a two-state flag
            // whatever the property name suggests.
            values.AddValue("TypSkladu", entity.WarehouseType.ConvertToApiValue());
            values.AddValue("ProdejCeni", entity.IsSalesPriceList.ConvertToApiValue());
            // The validity dates go out through ConvertToApiValue and are read back with
            // AsDateTime.
            values.AddValue("PlatnoOd", entity.ValidFrom.ConvertToApiValue());
            values.AddValue("PlatnoDo", entity.ValidTo.ConvertToApiValue());
            values.AddValue("Stredisko", entity.Centre_FK.ConvertToApiValue());
            // The filled list is handed back unchanged; the mapper keeps no reference to it.
            return values;
        }

        /// <summary>
        /// Copies each named column of the current row into the given Warehouse and returns that
        /// same instance. Each value is fetched with GetColByName and read with the accessor that
        /// matches the property type (AsInt, AsString, AsBool, AsDecimal or AsDateTime), so
        /// changing a property's type means changing its accessor here too. Its one caller passes a
        /// new Warehouse and a select result already checked for null.
        /// </summary>
        private Warehouse MapColumns(Warehouse entity, MonS3API.MonS3APIDataSelectResult selectResult)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));

            // Each line sets a different property, so the order of these reads does not change the
            // result; it only mirrors the write order in Map(entity).
            entity.Id = selectResult.GetColByName("Cislo").AsInt;
            entity.LastChange = selectResult.GetColByName("LastChange").AsDateTime;
            entity.Lock = selectResult.GetColByName("Lock").AsInt;
            entity.Name = selectResult.GetColByName("Nazev").AsString;
            entity.Code = selectResult.GetColByName("KodSkladu").AsString;
            entity.IsPreferred = selectResult.GetColByName("PrefSklad").AsBool;
            // Guid.Parse throws ArgumentNullException on a null string and FormatException on text
            // that is not a recognised GUID format. A row with a missing or malformed GUID
            // therefore fails the whole mapping instead of producing a default Guid.
            entity.Guid = Guid.Parse(selectResult.GetColByName("GUID").AsString);
            entity.IsAllowedNegativeQuantity = selectResult.GetColByName("Minus").AsBool;
            entity.IsNotAlert = selectResult.GetColByName("Neupoz").AsBool;
            entity.ChoiceSalePrice = selectResult.GetColByName("VyberCen").AsString;
            entity.ChoiceSupply = selectResult.GetColByName("VyberDod").AsString;
            entity.ValuationMethod = selectResult.GetColByName("Zpusob").AsString;
            entity.Recalculation = selectResult.GetColByName("Prepocet").AsString;
            entity.WarehouseStockType = selectResult.GetColByName("DruhZas").AsString;
            // The two regime columns are integers, while the valuation, recalculation and
            // stock-type columns just above are strings.
            entity.VatSpecialRegime = selectResult.GetColByName("ZvlRezim").AsInt;
            entity.EetRegime = selectResult.GetColByName("RezimEET").AsInt;
            entity.Operations_FKs = selectResult.GetColByName("Cinnosti").AsString;
            // The VAT rates, quantities, limits and percentages in this section are all read with
            // AsDecimal.
            entity.PurchaseVatRate = selectResult.GetColByName("SDPH_Nakup").AsDecimal;
            entity.SalesVatRate = selectResult.GetColByName("SDPH_Prod").AsDecimal;
            entity.VatRateSpecialRegime = selectResult.GetColByName("ZvlDPH").AsDecimal;
            // The flag columns, including "PrefSklad", "Minus", "Neupoz" and "SDPH", are read with
            // AsBool.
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
            // Read side of the tier pattern: five Slev columns feed PercentageCalculation1 to 5,
            // and four Lim columns feed Limit2 to Limit5.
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
            // "Zaok" fills RoundingSystem and is a different column from "SpusobZao", which fills
            // RoundingMode; both are strings.
            entity.RoundingSystem = selectResult.GetColByName("Zaok").AsString;
            entity.PriceLevels_FKs = selectResult.GetColByName("Ceny").AsString;
            // From here the account references are copied as plain strings into the _FK
            // properties, with the same M/Z/V/O suffix mapping the write side uses.
            entity.AccountAssignmentPurchaseTr_FK = selectResult.GetColByName("UcPrJNakup").AsString;
            entity.AccountAssignmentSaleTr_FK = selectResult.GetColByName("UcPrJProde").AsString;
            entity.AccountAssignmentPurchaseAcc_FK = selectResult.GetColByName("UcPrPNakup").AsString;
            entity.AccountAssignmentSaleAcc_FK = selectResult.GetColByName("UcPrPProde").AsString;
            entity.StockAccountMaterial_FK = selectResult.GetColByName("UcetMat").AsString;
            entity.StockAccountGoods_FK = selectResult.GetColByName("UcetZbozi").AsString;
            entity.StockAccountProduction_FK = selectResult.GetColByName("UcetVyroba").AsString;
            entity.StockAccountOther_FK = selectResult.GetColByName("UcetOst").AsString;
            entity.ItemTypeKasaClient = selectResult.GetColByName("EKTypPol").AsInt;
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
            // Read side of the five-column group: "UcVyrobkVV" feeds
            // AccountProductionNoteProductionIncome_FK, and "UcVyrobkyV" above feeds the
            // ProductionIssue property.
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
            // WarehouseType is read with AsBool, so the model stores it as a two-state value.
            entity.WarehouseType = selectResult.GetColByName("TypSkladu").AsBool;
            entity.IsSalesPriceList = selectResult.GetColByName("ProdejCeni").AsBool;
            // The validity dates are copied as they are; nothing here checks that ValidFrom comes
            // before ValidTo.
            entity.ValidFrom = selectResult.GetColByName("PlatnoOd").AsDateTime;
            entity.ValidTo = selectResult.GetColByName("PlatnoDo").AsDateTime;
            entity.Centre_FK = selectResult.GetColByName("Stredisko").AsString;
            // Returns the instance that was passed in, now filled, rather than a copy.
            return entity;
        }
    }
}
