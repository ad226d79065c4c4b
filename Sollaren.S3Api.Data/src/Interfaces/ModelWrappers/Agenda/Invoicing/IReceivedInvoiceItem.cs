/*
 * Describes one line of a received invoice as a read-only set of getters, typed over the
 * ReceivedInvoiceItem model, which also takes on the members of IYearReferenceModel. Values are
 * grouped into plain Properties and Relations. Several keys sit beside a matching relation object,
 * such as Operation_FK with Operation, Centre_FK with Centre, JobOrder_FK with JobOrder and
 * StockItem_FK with StockItem. Some relations have no key member here, for example
 * AccountAssignment and DepositItem.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;
using System;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing
{
    public interface IReceivedInvoiceItem
    : IIdentityWrapper<ReceivedInvoiceItem>, IYearReferenceModel
    {
        #region Properties

        /// <summary>
        /// Integer key of the invoice this line belongs to; IReceivedInvoiceUserField carries a
        /// member with the same name and type.
        /// </summary>
        public int ReceivedInvoice_FK { get; }

        public int StockItem_FK { get; }

        public ItemType Type { get; }

        public string Description { get; }

        public string Note { get; }

        public string Catalogue { get; }

        public string AmountUnit { get; }

        public decimal Amount { get; }

        public decimal VatRate { get; }

        /// <summary>
        /// UnitPriceHc and UnitPrice are separate decimals, and nothing here derives one from the
        /// other.
        /// </summary>
        public decimal UnitPriceHc { get; }

        public PriceType PriceType { get; }

        public decimal DiscountPercentage { get; }

        public string Operation_FK { get; }

        public int Sequence { get; }

        public string VatClassification_FK { get; }

        public string Centre_FK { get; }

        public string JobOrder_FK { get; }

        public WarrantyType WarrantyType { get; }

        public int Warranty { get; }

        public decimal UnitPrice { get; }

        public bool IsCosts { get; }

        public bool IsDeposit { get; }

        public bool IsTaxed { get; }

        public bool IsNotDepositRateDifference { get; }

        public int DocIdDepositRateDifference { get; }

        public bool IsInverse { get; }

        public string TransactionType { get; }

        public string CountryOfOrigin_FK { get; }

        public decimal Weight { get; }

        public bool IsUserPrice { get; }

        /// <summary>
        /// DateOfDepositTax and DateOfExpiration are non-nullable DateOnly values, so an item with
        /// no such date still returns a date rather than null.
        /// </summary>
        public DateOnly DateOfDepositTax { get; }

        public string BarCode { get; }

        public string ShortCut { get; }

        public string Plu { get; }

        public string SerialNumber { get; }

        public DateOnly DateOfExpiration { get; }

        public string ReverseChargePossibleCode { get; }

        public VatSpecialRegime VatSpecialRegime { get; }

        public decimal VatRateSpecialRegime { get; }

        #endregion

        #region Relations

        IAccountAssignment AccountAssignment { get; }

        IOperation Operation { get; }

        IVatClassification VatClassification { get; }

        ICentre Centre { get; }

        IJobOrder JobOrder { get; }

        ICountry CountryOfOrigin { get; }

        /// <summary>
        /// No member named ReverseChargeCode_FK appears here; the nearby string member is
        /// ReverseChargePossibleCode.
        /// </summary>
        ICombinedNomenclature ReverseChargeCode { get; }

        IStockItem StockItem { get; }

        IDepositItem DepositItem { get; }

        #endregion
    }
}
