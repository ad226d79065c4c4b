/*
 * Exposes a sale-price definition that links an article, a warehouse and a price level, as
 * IDefinitionSalePrice. The four calculation settings are converted to enums by parse extension
 * methods from the Extensions namespace on every read. The five percentages and the three foreign
 * keys pass straight through from the wrapped model. Only Create builds an instance.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList
{
    public class DefinitionSalePrice : IdentityWrapper<Models.Agenda.CodeList.DefinitionSalePrice>, IDefinitionSalePrice
    {
        #region Properties
        public override int Id => OriginalEntity.Id;
        /// <summary>
        /// Each of these four properties parses its raw model value again on every access, so a bad
        /// stored value fails when the property is read rather than when the wrapper is created.
        /// </summary>
        public DefinitionSalePricePriceCalculation PriceCalculation => OriginalEntity.PriceCalculation.ParseDefinitionSalePricePriceCalculation();
        public DefinitionSalePricePriceCalculation2_5 PriceCalculation2_5 => OriginalEntity.PriceCalculation2_5.ParseDefinitionSalePricePriceCalculation2_5();
        public DefinitionSalePricePriceCalculationMode PriceCalculationMode => OriginalEntity.PriceCalculationMode.ParseDefinitionSalePricePriceCalculationMode();
        public DefinitionSalePricePriceCalculationMode2_5 PriceCalculationMode2_5 => OriginalEntity.PriceCalculationMode2_5.ParseDefinitionSalePricePriceCalculationMode2_5();
        public decimal PercentageCalculation1 => OriginalEntity.PercentageCalculation1;
        public decimal PercentageCalculation2 => OriginalEntity.PercentageCalculation2;
        public decimal PercentageCalculation3 => OriginalEntity.PercentageCalculation3;
        public decimal PercentageCalculation4 => OriginalEntity.PercentageCalculation4;
        public decimal PercentageCalculation5 => OriginalEntity.PercentageCalculation5;
        /// <summary>
        /// Raw foreign key values from the model; nothing here checks that the referenced article,
        /// warehouse or price level exists.
        /// </summary>
        public int ArticleFK => OriginalEntity.ArticleFK;
        public int WarehouseFK => OriginalEntity.WarehouseFK;
        public string PriceLevelFK => OriginalEntity.PriceLevelFK;

        #region Navigation props
        public IArticle Article { get; }
        public IWarehouse Warehouse { get; }
        public IPriceLevel PriceLevel { get; }
        #endregion
        #endregion

        #region Constructor

        private DefinitionSalePrice(Models.Agenda.CodeList.DefinitionSalePrice DefinitionSalePrice) : base(DefinitionSalePrice) { }

        #endregion

        #region Wrap

        public static IDefinitionSalePrice Create(Models.Agenda.CodeList.DefinitionSalePrice DefinitionSalePrice)
        {
            return new DefinitionSalePrice(DefinitionSalePrice);
        }

        #endregion
    }
}
