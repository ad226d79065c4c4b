using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.Order;
using System;
using System.Collections.Generic;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order
{
    /// <summary>
    /// One item of an order document; it can nest sub-items through SubStockItems and take its own
    /// partner and supplier.
    /// </summary>
    public interface IOrderDocumentItem
    : IWrapper<OrderDocumentItem>, IYearReferenceModel
    {
        #region Properties

        public string Description { get; }

        public string Note { get; }

        public decimal Amount { get; }

        /// <summary>
        /// Part of Amount not yet settled; it decreases as the item is fulfilled.
        /// </summary>
        public decimal RemainAmount { get; }

        public decimal UnitPriceHc { get; }

        public decimal VatRate { get; }

        public PriceType PriceType { get; }

        public decimal DiscountPercentage { get; }

        public decimal EstimatedPurchasePrice { get; }

        public DateOnly DateOfIssue { get; }

        /// <summary>
        /// Item-level dates, kept apart from the document-level ones, so an item may be scheduled
        /// on its own.
        /// </summary>
        public DateOnly DateOfSettleFirst { get; }

        public DateOnly DateOfSettleBy { get; }

        public DateOnly DateOfSettled { get; }

        public int Number { get; }

        /// <summary>
        /// Number of the parent item when this item is nested under another; used with Number to
        /// rebuild the nesting.
        /// </summary>
        public int MasterNumber { get; }

        public string AmountUnit { get; }

        public string Catalogue { get; }

        public string BarCode { get; }

        public OrderDocumentItemBarCodeType? BarCodeType { get; }

        public WarrantyType WarrantyType { get; }

        public int Warranty { get; }

        /// <summary>
        /// Quantity of this sub-item per unit of its parent item.
        /// </summary>
        public decimal SubItemAmount { get; }

        /// <summary>
        /// Decimal places used for amounts in the measure unit.
        /// </summary>
        public int DecimalPlacesMeasureUnit { get; }

        public string ShortCut { get; }

        public int Sequence { get; }

        public bool IsNotReserved { get; }

        public string Plu { get; }

        public decimal UnitPrice { get; }

        public string TransactionType { get; }

        public decimal Weight { get; }

        public string SerialNumber { get; }

        public DateOnly DateOfExpiration { get; }

        public DateOnly DateOfPurchase { get; }

        public bool IsUserPrice { get; }

        public string MovementUnit { get; }

        public decimal AmountMovementUnit { get; }

        /// <summary>
        /// Conversion from movement units to the base unit; with a coefficient of 12,
        /// AmountMovementUnit 2 gives Amount 24.
        /// </summary>
        public decimal CoefficientMovementUnit { get; }

        public decimal PriceMovementUnit { get; }

        public VatSpecialRegime VatSpecialRegime { get; }

        public decimal VatRateSpecialRegime { get; }

        #endregion

        #region Relations

        public IOrderDocumentItemPartnerAddress PartnerAddress { get; }

        /// <summary>
        /// It‘s deterministic relation, but the stock items are usually used in the unexpanded form.
        /// In this case the relation is left undefined and the <see cref="IOrderDocumentItem.Article_FK"/> is used.
        /// </summary>
        public IArticle Article { get; }

        /// <summary>
        /// It‘s deterministic relation, but the stock items are usually used in the unexpanded form.
        /// In this case the relation is left undefined and the <see cref="IOrderDocumentItem.Warehouse_FK"/> is used.
        /// </summary>
        public IWarehouse Warehouse { get; }

        /// <summary>
        /// It‘s deterministic relation, but the stock items are usually used in the unexpanded form.
        /// In this case the relation is left undefined and the <see cref="IOrderDocumentItem.Operation_FK"/> is used.
        /// </summary>
        public IOperation Operation { get; }

        public IJobOrder JobOrder { get; }

        public ICentre Centre { get; }

        public IPriceLevel PriceLevel { get; }

        /// <summary>
        /// Typed as a warehouse, because price lists are held as warehouse records and matched by
        /// PriceList_FK.
        /// </summary>
        public IWarehouse PriceList { get; }

        public ICompany Supplier { get; }

        public ICountry CountryOfOrigin { get; }

        public ICombinedNomenclature ReverseChargeCode { get; }

        public IEnumerable<ISerialNumber> ItemSerialNumbers { get; }

        /// <summary>
        /// Nested items share this interface, so walking SubStockItems recursively reaches every
        /// level.
        /// </summary>
        public IEnumerable<IOrderDocumentItem> SubStockItems { get; }

        #endregion

        #region ForeignKeys

        /// <summary>
        /// Company keys are integers, while code-list keys such as Operation_FK are strings.
        /// </summary>
        public int Company_FK { get; }

        public int OrderDocument_FK { get; }

        public int Article_FK { get; }

        public int Warehouse_FK { get; }

        public string Operation_FK { get; }

        public string JobOrder_FK { get; }

        public string Centre_FK { get; }

        public string PriceLevel_FK { get; }

        public int PriceList_FK { get; }

        public int Supplier_FK { get; }

        public string CountryOfOrigin_FK { get; }

        public string ReverseChargeCode_FK { get; }

        #endregion
    }
}
