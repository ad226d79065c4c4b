/*
 * Read-only view of an order document: header values, partner and delivery addresses, VAT
 * summaries, shipping choices, attachments, flags, related documents, user fields and item lines.
 * Code-list relations pair with keys in the ForeignKeys region, for example Centre with Centre_FK.
 * ShippingListServices pairs with a sequence of string keys.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.Order;
using System;
using System.Collections.Generic;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order
{
    /// <summary>
    /// The mapper is passed as a Type through typeof and written fully qualified, since no using
    /// directive imports its namespace.
    /// </summary>
    [WrapperMapper(MapperType = typeof(Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Order.OrderDocumentQueryMapper))]
    public interface IOrderDocument
    : IIdentityWrapper<OrderDocument>, IYearReferenceModel
    {
        #region Properties

        public int DocumentId { get; }

        public OrderDocumentType Type { get; }

        public string DocumentNumber { get; }

        public string Description { get; }

        public string Note { get; }

        public string TextBeforePrices { get; }

        public string TextBehindPrices { get; }

        /// <summary>
        /// DateOfIssue, DateOfSettleBy and DateOfSettled are non-nullable, while DateOfSettleFirst
        /// is DateOnly? and may be null, so readers must handle the missing case.
        /// </summary>
        public DateOnly DateOfIssue { get; }

        public DateOnly DateOfSettleBy { get; }

        public DateOnly DateOfSettled { get; }

        public string PhoneNumber { get; }

        public string Email { get; }

        public decimal PercentageDiscount { get; }

        public int NumericalSerieSequence { get; }

        public string IssuedUser { get; }

        public bool IsNotReserved { get; }

        public bool IsFixedPrices { get; }

        public string PaymentMethod { get; }

        public string ShippingMethod { get; }

        /// <summary>
        /// The last change is split into a DateOnly and a TimeOnly; combining them into one moment
        /// is left to the caller.
        /// </summary>
        public DateOnly LastChangeDate { get; }

        public TimeOnly LastChangeTime { get; }

        public string DocumentTitle { get; }

        public DateOnly? DateOfSettleFirst { get; }

        public string DocumentType { get; }

        public string ReceivedDocumentNumber { get; }

        public string VariableSymbol { get; }

        public string BarCode { get; }

        /// <summary>
        /// VAT and total rounding each take a system and a mode from the same two enum types, so
        /// each stage is set on its own.
        /// </summary>
        public DocumentRoundingSystem VatRoundingSystem { get; }

        public DocumentRoundingMode VatRoundingMode { get; }

        public DocumentRoundingSystem TotalRoundingSystem { get; }

        public DocumentRoundingMode TotalRoundingMode { get; }

        public bool IsNoteDisplayed { get; }

        /// <summary>
        /// ExchangeRateAmount is an int and ExchangeRate a decimal; IPayment carries the same pair
        /// for each side of a payment.
        /// </summary>
        public int ExchangeRateAmount { get; }

        public decimal ExchangeRate { get; }

        public string TransactionType { get; }

        public string DeliveryTerm { get; }

        public string TypeOfTransport { get; }

        public int WithoutVatIdentificationNumber { get; }

        public string DifferentVatIdentificationNumber { get; }

        public decimal Insured { get; }

        /// <summary>
        /// The repair members from ServiceRepairType to DepositAmount, plus ServiceMode and the
        /// repair totals, are nullable and can be null where no value is set.
        /// </summary>
        public ServiceRepairType? ServiceRepairType { get; }

        public ReceptionMethod? ReceptionMethod { get; }

        public DeliveryMethod? DeliveryMethod { get; }

        public decimal? AssumedPriceRepair { get; }

        public decimal? DepositAmount { get; }

        public string Fault { get; }

        public string RemovalMethod { get; }

        public string ReceptionStatus { get; }

        public string UserField1 { get; }

        public string UserField2 { get; }

        public string UserField3 { get; }

        /// <summary>
        /// Totals come in plain and Hc forms, as do the four VAT rate summary sequences below.
        /// </summary>
        public decimal TotalWithVat { get; }

        public decimal TotalWithVatHc { get; }

        public ServiceMode? ServiceMode { get; }

        public decimal? RepairTotalWithVat { get; }

        public decimal? RepairTotalWithVatHc { get; }

        #endregion

        #region Relations

        public IPartnerAddress PartnerAddress { get; }

        public IDeliveryAddress DeliveryAddress { get; }

        public IEnumerable<IVatRateSummary> VatRateSummary { get; }

        public IEnumerable<IVatRateSummary> VatRateSummaryHc { get; }

        public IEnumerable<IVatRateSummary> RepairVatRateSummary { get; }

        public IEnumerable<IVatRateSummary> RepairVatRateSummaryHc { get; }

        /// <summary>
        /// Written Parts.IEshop because the imported CodeList and Order.Parts namespaces each
        /// declare an IEshop, so the bare name would be ambiguous.
        /// </summary>
        public Parts.IEshop Eshop { get; }

        public INumericalSerie NumericalSerie { get; }

        public ICentre Centre { get; }

        public IJobOrder JobOrder { get; }

        public IOperation Operation { get; }

        public ICurrency Currency { get; }

        public ICountry DestinationDispatchCountry { get; }

        public IShipping Shipping { get; }

        public IShippingType ShippingType { get; }

        /// <summary>
        /// ShippingPayroll, ShippingPayment and ShippingClass share the IShippingAdd type, and each
        /// has its own string key.
        /// </summary>
        public IShippingAdd ShippingPayroll { get; }

        public IShippingAdd ShippingPayment { get; }

        public IShippingAdd ShippingClass { get; }

        public IEnumerable<IShippingAdd> ShippingListServices { get; }

        public ICountry OssCountry { get; }

        public ICompany RepairSupplier { get; }

        public IEnumerable<IAttachedDocument> AttachedDocuments { get; }

        public IEnumerable<IFlagLink> FlagLinks { get; }

        public IEnumerable<IRelatedDocument> RelatedDocuments { get; }

        public IEnumerable<IOrderDocumentUserField> UserFields { get; }

        public IEnumerable<IOrderDocumentItem> Items { get; }

        #endregion

        #region ForeignKeys

        public string NumericalSerie_FK { get; }

        public string Centre_FK { get; }

        public string JobOrder_FK { get; }

        public string Operation_FK { get; }

        public string Currency_FK { get; }

        public string DestinationDispatchCountry_FK { get; }

        public string Shipping_FK { get; }

        public string ShippingType_FK { get; }

        public string ShippingPayroll_FK { get; }

        public string ShippingPayment_FK { get; }

        public string ShippingClass_FK { get; }

        public IEnumerable<string> ShippingListServices_FKs { get; }

        public string OssCountry_FK { get; }

        /// <summary>
        /// The only integer key in this region; the other keys are strings or a sequence of
        /// strings.
        /// </summary>
        public int RepairSupplier_FK { get; }

        #endregion
    }
}
