using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.WarehouseGroup;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Taking;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Abstraction.Enums.InputModels.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order.Parts;
using Sollaren.S3Api.Data.EnumMapping;

namespace Sollaren.S3Api.Data.Extensions;

/// <summary>
/// Extension methods and value maps for enum types.
/// </summary>
internal static partial class EnumExtensions
{
    #region Variables

    /// <summary>
    /// Dictionary of string value of <see cref="StockItemDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, StockItemDocumentType> StockItemDocumentTypeMap
        = CreateEnumMap<string, StockItemDocumentType>(
        [
            ("S", StockItemDocumentType.InStoreDocument),
            ("P", StockItemDocumentType.ReceivedInvoice),
            ("V", StockItemDocumentType.IssuedInvoice)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="RelatedDocumentDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, RelatedDocumentDocumentType> RelatedDocumentDocumentTypeMap
        = CreateEnumMap<string, RelatedDocumentDocumentType>(
        [
            ("AC", RelatedDocumentDocumentType.Activity),
            ("AF", RelatedDocumentDocumentType.Company),
            ("AL", RelatedDocumentDocumentType.ContactPerson),
            ("BK", RelatedDocumentDocumentType.BankStatement),
            ("CD", RelatedDocumentDocumentType.VatClassification),
            ("CI", RelatedDocumentDocumentType.Operation),
            ("CP", RelatedDocumentDocumentType.TravelingOrder),
            ("DP", RelatedDocumentDocumentType.ReceivedDeliveryNote),
            ("DR", RelatedDocumentDocumentType.TaxDocumentReceived),
            ("DV", RelatedDocumentDocumentType.IssuedDeliveryNote),
            ("DY", RelatedDocumentDocumentType.TaxDocumentIssued),
            ("FP", RelatedDocumentDocumentType.ReceivedInvoice),
            ("FV", RelatedDocumentDocumentType.IssuedInvoice),
            ("LP", RelatedDocumentDocumentType.ProformaReceivedInvoice),
            ("LV", RelatedDocumentDocumentType.ProformaIssuedInvoice),
            ("IB", RelatedDocumentDocumentType.InBox),
            ("ID", RelatedDocumentDocumentType.InternalDocument),
            ("JK", RelatedDocumentDocumentType.LogBook),
            ("JV", RelatedDocumentDocumentType.Vehicle),
            ("KE", RelatedDocumentDocumentType.Category),
            ("KL", RelatedDocumentDocumentType.ExchangeList),
            ("MA", RelatedDocumentDocumentType.InvestmentProperty),
            ("MC", RelatedDocumentDocumentType.WageNew),
            ("ML", RelatedDocumentDocumentType.LeasedProperty),
            ("MN", RelatedDocumentDocumentType.Absence),
            ("MZ", RelatedDocumentDocumentType.WageFormer),
            ("NP", RelatedDocumentDocumentType.ReceivedOffer),
            ("NV", RelatedDocumentDocumentType.IssuedOffer),
            ("OP", RelatedDocumentDocumentType.ReceivedOrder),
            ("OV", RelatedDocumentDocumentType.IssuedOrder),
            ("PA", RelatedDocumentDocumentType.Parameter),
            ("PD", RelatedDocumentDocumentType.MoneyDiary),
            ("PE", RelatedDocumentDocumentType.TransferNote),
            ("PH", RelatedDocumentDocumentType.Receivable),
            ("PI", RelatedDocumentDocumentType.ReceivedSlip),
            ("PK", RelatedDocumentDocumentType.CashVoucher),
            ("PN", RelatedDocumentDocumentType.SickNote),
            ("PO", RelatedDocumentDocumentType.SaleSlip),
            ("PP", RelatedDocumentDocumentType.ReceivedInquiry),
            ("PR", RelatedDocumentDocumentType.AccountAssignment),
            ("PU", RelatedDocumentDocumentType.PaymentOrder),
            ("PV", RelatedDocumentDocumentType.IssuedInquiry),
            ("PZ", RelatedDocumentDocumentType.EmailPostClient),
            ("SD", RelatedDocumentDocumentType.InStoreDocument),
            ("SI", RelatedDocumentDocumentType.StockTaking),
            ("SK", RelatedDocumentDocumentType.Article),
            ("SR", RelatedDocumentDocumentType.Service),
            ("SS", RelatedDocumentDocumentType.Warehouse),
            ("ST", RelatedDocumentDocumentType.Centre),
            ("SU", RelatedDocumentDocumentType.StockClose),
            ("SV", RelatedDocumentDocumentType.Repair),
            ("SZ", RelatedDocumentDocumentType.WarehouseStock),
            ("UA", RelatedDocumentDocumentType.ClosingRepair),
            ("UD", RelatedDocumentDocumentType.FinancalDiary),
            ("UH", RelatedDocumentDocumentType.Payment),
            ("UO", RelatedDocumentDocumentType.AccountChart),
            ("UP", RelatedDocumentDocumentType.AccountMovement),
            ("VD", RelatedDocumentDocumentType.IssuedSlip),
            ("VY", RelatedDocumentDocumentType.ProductionNote),
            ("XX", RelatedDocumentDocumentType.All),
            ("ZC", RelatedDocumentDocumentType.EmployeeNew),
            ("ZD", RelatedDocumentDocumentType.VatAccounting),
            ("ZK", RelatedDocumentDocumentType.JobOrder),
            ("ZA", RelatedDocumentDocumentType.EmployeeFormer),
            ("ZV", RelatedDocumentDocumentType.Liability),
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="DefinitionXMLTransferType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, DefinitionXMLTransferType> DefinitionXMLTransferTypeMap
        = CreateEnumMap<string, DefinitionXMLTransferType>(
        [
            ("E", DefinitionXMLTransferType.Export),
            ("I", DefinitionXMLTransferType.Import)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="AlternativeAccessoryType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, AlternativeAccessoryType> AlternativeAccessoryTypeMap
        = CreateEnumMap<string, AlternativeAccessoryType>(
        [
            ("A", AlternativeAccessoryType.Alternative),
            ("P", AlternativeAccessoryType.Accessory)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="AlternativeAccessoryAlternativeType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, AlternativeAccessoryAlternativeType> AlternativeAccessoryAlternativeTypeMap
        = CreateEnumMap<string, AlternativeAccessoryAlternativeType>(
        [
            ("A", AlternativeAccessoryAlternativeType.Normal),
            ("N", AlternativeAccessoryAlternativeType.Substitute)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="ArticleMeasureUnit"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, ArticleMeasureUnit> ArticleMeasureUnitMap
        = CreateEnumMap<int, ArticleMeasureUnit>(
        [
            (0, ArticleMeasureUnit.MainUnit),
            (1, ArticleMeasureUnit.FirstMinorUnit),
            (2, ArticleMeasureUnit.SecondMinorUnit)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="VatSpecialRegime"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, VatSpecialRegime> VatSpecialRegimeMap
        = CreateEnumMap<int, VatSpecialRegime>(
        [
            (0, VatSpecialRegime.Undefined),
            (1, VatSpecialRegime.UsedGoods),
            (2, VatSpecialRegime.Art),
            (3, VatSpecialRegime.Antique),
            (4, VatSpecialRegime.TravelService)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="EetRegime"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, EetRegime> EetRegimeMap
        = CreateEnumMap<int, EetRegime>(
        [
            (0, EetRegime.Undefined),
            (1, EetRegime.Voucher),
            (2, EetRegime.ReturnPackaging)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="PriceCalculation"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, PriceCalculation> PriceCalculationMap
        = CreateNullableEnumMap<string, PriceCalculation>(
        [
            ("N", PriceCalculation.PurchasePrice),
            ("S", PriceCalculation.AvarageStockPrice),
            ("Z", PriceCalculation.BasicSellingPrice)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="PriceCalculation2_5"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, PriceCalculation2_5> PriceCalculation2_5Map
        = CreateNullableEnumMap<string, PriceCalculation2_5>(
        [
            ("Z", PriceCalculation2_5.BasicSellingPrice),
            ("N", PriceCalculation2_5.PurchasePrice),
            ("S", PriceCalculation2_5.AvarageStockPrice),
            ("1", PriceCalculation2_5.FirstSellingPrice)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="PriceCalculationMode"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, PriceCalculationMode> PriceCalculationModeMap
        = CreateNullableEnumMap<string, PriceCalculationMode>(
        [
            ("M", PriceCalculationMode.Margin),
            ("R", PriceCalculationMode.Rebate),
            ("S", PriceCalculationMode.Discount)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="PriceCalculationMode2_5"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, PriceCalculationMode2_5> PriceCalculationMode2_5Map
        = CreateNullableEnumMap<string, PriceCalculationMode2_5>(
        [
            ("M", PriceCalculationMode2_5.Margin),
            ("R", PriceCalculationMode2_5.Rebate),
            ("S", PriceCalculationMode2_5.Discount)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="RoundingSystem"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, RoundingSystem> RoundingSystemMap
        = CreateNullableEnumMap<string, RoundingSystem>(
        [
            ("N", RoundingSystem.Undefined),
            ("H", RoundingSystem.Hundredths),
            ("D", RoundingSystem.Tenths),
            ("K", RoundingSystem.Units),
            ("P", RoundingSystem.Dozens),
            ("R", RoundingSystem.Hundreds),
            ("S", RoundingSystem.Thousands),
            ("T", RoundingSystem.TensOfThousands)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="RoundingMode"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, RoundingMode> RoundingModeMap
        = CreateNullableEnumMap<string, RoundingMode>(
        [
            ("M", RoundingMode.Mathematically),
            ("H", RoundingMode.Up),
            ("D", RoundingMode.Down)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="ArticlePriceCalculation"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, ArticlePriceCalculation> ArticlePriceCalculationMap
        = CreateNullableEnumMap<string, ArticlePriceCalculation>(
        [
            ("N", ArticlePriceCalculation.PurchasePrice),
            ("S", ArticlePriceCalculation.AvarageStockPrice)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="ArticlePriceCalculation2_5"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, ArticlePriceCalculation2_5> ArticlePriceCalculation2_5Map
        = CreateNullableEnumMap<string, ArticlePriceCalculation2_5>(
        [
            ("Z", ArticlePriceCalculation2_5.BasicSellingPrice),
            ("N", ArticlePriceCalculation2_5.PurchasePrice),
            ("S", ArticlePriceCalculation2_5.AvarageStockPrice)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="ArticlePriceCalculationMode"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, ArticlePriceCalculationMode> ArticlePriceCalculationModeMap
        = CreateNullableEnumMap<string, ArticlePriceCalculationMode>(
        [
            ("M", ArticlePriceCalculationMode.Margin),
            ("R", ArticlePriceCalculationMode.Rebate)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="ArticlePriceCalculationMode2_5"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, ArticlePriceCalculationMode2_5> ArticlePriceCalculationMode2_5Map
        = CreateNullableEnumMap<string, ArticlePriceCalculationMode2_5>(
        [
            ("M", ArticlePriceCalculationMode2_5.Margin),
            ("R", ArticlePriceCalculationMode2_5.Rebate),
            ("S", ArticlePriceCalculationMode2_5.Discount)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="ArticleRoundingSystem"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, ArticleRoundingSystem> ArticleRoundingSystemMap
        = CreateNullableEnumMap<string, ArticleRoundingSystem>(
        [
            ("N", ArticleRoundingSystem.Undefined),
            ("H", ArticleRoundingSystem.Hundredths),
            ("D", ArticleRoundingSystem.Tenths),
            ("K", ArticleRoundingSystem.Units),
            ("P", ArticleRoundingSystem.Dozens),
            ("R", ArticleRoundingSystem.Hundreds),
            ("S", ArticleRoundingSystem.Thousands),
            ("T", ArticleRoundingSystem.TensOfThousands)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="ArticleRoundingMode"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, ArticleRoundingMode> ArticleRoundingModeMap
        = CreateNullableEnumMap<string, ArticleRoundingMode>(
        [
            ("M", ArticleRoundingMode.Mathematically),
            ("H", ArticleRoundingMode.Up),
            ("D", ArticleRoundingMode.Down)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="ArticleItemTypeKasaClient"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, ArticleItemTypeKasaClient> ArticleItemTypeKasaClientMap
        = CreateEnumMap<int, ArticleItemTypeKasaClient>(
        [
            (0, ArticleItemTypeKasaClient.Undefined),
            (1, ArticleItemTypeKasaClient.ReturnPackaging),
            (2, ArticleItemTypeKasaClient.Voucher),
            (3, ArticleItemTypeKasaClient.Discount),
            (4, ArticleItemTypeKasaClient.Deposit ),
        ]);

    /// <summary>
    /// Dictionary of string value of <see cref="WarehouseStockType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, WarehouseStockType> WarehouseStockTypeMap
        = CreateEnumMap<string, WarehouseStockType>(
        [
            ("M", WarehouseStockType.Material),
            ("Z", WarehouseStockType.Goods),
            ("V", WarehouseStockType.Production),
            ("O", WarehouseStockType.Other)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="AccountSaleSlipsOption"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, AccountSaleSlipsOption> AccountSaleSlipsOptionMap
        = CreateEnumMap<string, AccountSaleSlipsOption>(
        [
            ("", AccountSaleSlipsOption.Custom),
            ("V", AccountSaleSlipsOption.IssuedSlip),
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="AccountIssuedDeliveryNotesOption"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, AccountIssuedDeliveryNotesOption> AccountIssuedDeliveryNotesOptionMap
        = CreateEnumMap<string, AccountIssuedDeliveryNotesOption>(
        [
            ("", AccountIssuedDeliveryNotesOption.Custom),
            ("R", AccountIssuedDeliveryNotesOption.SaleSlip ),
            ("V", AccountIssuedDeliveryNotesOption.IssuedSlip)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="AccountReceivedDeliveryNotesOption"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, AccountReceivedDeliveryNotesOption> AccountReceivedDeliveryNotesOptionMap
        = CreateEnumMap<string, AccountReceivedDeliveryNotesOption>(
        [
            ("", AccountReceivedDeliveryNotesOption.Custom),
            ("P", AccountReceivedDeliveryNotesOption.ReceivedSlip)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="WarrantyType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, WarrantyType> WarrantyTypeMap
        = CreateEnumMap<string, WarrantyType>(
        [
            ("N", WarrantyType.Undefined),
            ("D", WarrantyType.Days ),
            ("M", WarrantyType.Months),
            ("R", WarrantyType.Years),
            ("S", WarrantyType.Constant)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="BarCodeType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, BarCodeType> BarCodeTypeMap
        = CreateEnumMap<string, BarCodeType>(
        [
            ("E1", BarCodeType.Ean13),
            ("E8", BarCodeType.Ean8),
            ("UP", BarCodeType.UpcA),
            ("UE", BarCodeType.UpcE),
            ("39", BarCodeType.Code39),
            ("2S", BarCodeType.Standard),
            ("2I", BarCodeType.InterLeaved),
            ("2M", BarCodeType.Matrix),
            ("93", BarCodeType.Code93),
            ("12", BarCodeType.Code128),
            ("CB", BarCodeType.Codabar),
            ("O", BarCodeType.Other),
            ("N", BarCodeType.NotPrint)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="OrderDocumentItemBarCodeType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, OrderDocumentItemBarCodeType> OrderDocumentItemBarCodeTypeMap
        = CreateEnumMap<string, OrderDocumentItemBarCodeType>(
        [
            ("E", OrderDocumentItemBarCodeType.Ean),
            ("U", OrderDocumentItemBarCodeType.Upc),
            ("3", OrderDocumentItemBarCodeType.Code39),
            ("2", OrderDocumentItemBarCodeType.Standard),
            ("9", OrderDocumentItemBarCodeType.Code93),
            ("1", OrderDocumentItemBarCodeType.Code128),
            ("C", OrderDocumentItemBarCodeType.Codabar),
            ("O", OrderDocumentItemBarCodeType.Other),
            ("N", OrderDocumentItemBarCodeType.NotPrint)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="ShippingAddType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, ShippingAddType> ShippingAddTypeMap
        = CreateEnumMap<int, ShippingAddType>(
        [
            (1, ShippingAddType.Payroll),
            (2, ShippingAddType.Payment),
            (3, ShippingAddType.Class),
            (4, ShippingAddType.Service)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="MunicipalityPostalCodeEnum"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, MunicipalityPostalCodeEnum> MunicipalityPostalCodeEnumMap
        = CreateEnumMap<int, MunicipalityPostalCodeEnum>(
        [
            (0, MunicipalityPostalCodeEnum.Default),
            (1, MunicipalityPostalCodeEnum.Other),
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="WarehouseStockSalePricesMethod"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, WarehouseStockSalePricesMethod> WarehouseStockSalePricesMethodMap
        = CreateNullableEnumMap<string, WarehouseStockSalePricesMethod>(
        [
            ("V", WarehouseStockSalePricesMethod.Custom),
            ("K", WarehouseStockSalePricesMethod.FromArticle),
            ("S", WarehouseStockSalePricesMethod.FromGroup)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="StockTakingDocumentItemType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, StockTakingDocumentItemType> StockTakingDocumentItemTypeMap
        = CreateEnumMap<int, StockTakingDocumentItemType>(
        [
            (0, StockTakingDocumentItemType.WithoutSerialNumber),
            (1, StockTakingDocumentItemType.WithSerialNumber)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="OrderDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, OrderDocumentType> OrderDocumentTypeMap
        = CreateEnumMap<string, OrderDocumentType>(
        [
            ("R", OrderDocumentType.ReceivedOrder),
            ("N", OrderDocumentType.IssuedOffer),
            ("J", OrderDocumentType.ReceivedInquiry),
            ("O", OrderDocumentType.IssuedOrder),
            ("P", OrderDocumentType.ReceivedOffer),
            ("T", OrderDocumentType.IssuedInquiry),
            ("V", OrderDocumentType.ProformaIssued),
            ("Z", OrderDocumentType.ProformaReceived),
            ("S", OrderDocumentType.Service),
            ("U", OrderDocumentType.Repair),
            ("X", OrderDocumentType.IssuedInvoiceType),
            ("Y", OrderDocumentType.ReceivedInvoiceType)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="DocumentRoundingSystem"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, DocumentRoundingSystem> DocumentRoundingSystemMap
        = CreateEnumMap<int, DocumentRoundingSystem>(
        [
            (0, DocumentRoundingSystem.Hundredths),
            (1, DocumentRoundingSystem.Tenths),
            (2, DocumentRoundingSystem.Units),
            (10, DocumentRoundingSystem.Dozens),
            (20, DocumentRoundingSystem.Hundreds),
            (30, DocumentRoundingSystem.Thousands),
            (66, DocumentRoundingSystem.Fifties)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="DocumentRoundingMode"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, DocumentRoundingMode> DocumentRoundingModeMap
        = CreateEnumMap<string, DocumentRoundingMode>(
        [
            ("M", DocumentRoundingMode.Mathematically),
            ("H", DocumentRoundingMode.Up),
            ("D", DocumentRoundingMode.Down)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="PriceType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, PriceType> ImportPriceTypeMap
        = CreateEnumMap<int, PriceType>(
        [
            (0, PriceType.WithoutVat),
            (1, PriceType.OnlyVat),
            (2, PriceType.OnlyBase),
            (3, PriceType.WithVat)
        ]);

    /// <summary>
    /// Dictionary of integer value of <see cref="PriceType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, PriceType> PriceTypeMap
        = CreateEnumMap<int, PriceType>(
        [
            (0, PriceType.WithoutVat),
            (2, PriceType.OnlyBase),
            (3, PriceType.WithVat),
            (4, PriceType.OnlyVat)
        ]);

    /// <summary>
    /// Dictionary of string value of <see cref="PaidDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, PaidDocumentType> PaidDocumentTypeMap
        = CreateEnumMap<string, PaidDocumentType>(
        [
            ("FP", PaidDocumentType.ReceivedInvoice),
            ("FV", PaidDocumentType.IssuedInvoice),
            ("KP", PaidDocumentType.Receivable),
            ("KZ", PaidDocumentType.Liability),
            ("ID", PaidDocumentType.InternalDocument)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="PaymentDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, PaymentDocumentType> PaymentDocumentTypeMap
        = CreateEnumMap<string, PaymentDocumentType>(
        [
            ("B", PaymentDocumentType.BankStatement),
            ("P", PaymentDocumentType.CashVoucher),
            ("I", PaymentDocumentType.InternalDocument),
            ("H", PaymentDocumentType.Receivable),
            ("A", PaymentDocumentType.BlindBankStatement),
            ("O", PaymentDocumentType.BlindCashVoucher),
            ("N", PaymentDocumentType.BlindInternalDocument),
            ("D", PaymentDocumentType.BlindReceivable),
            ("F", PaymentDocumentType.BlindFullDeposit)
        ]);

    /// <summary>
    /// Dictionary of boolean value of <see cref="PaymentMovement"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<bool, PaymentMovement> IsReceiptMap
        = CreateEnumMap<bool, PaymentMovement>(
        [
            (false, PaymentMovement.Expense),
            (true, PaymentMovement.Income)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="Revaluation"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, Revaluation> RevaluationMap
        = CreateNullableEnumMap<string, Revaluation>(
        [
            ("P", Revaluation.Revaluation),
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="RateDifferenceType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, RateDifferenceType> RateDifferenceTypeMap
        = CreateNullableEnumMap<string, RateDifferenceType>(
        [
            ("T", RateDifferenceType.ExchangeLoss),
            ("I", RateDifferenceType.ExchangeProfit),
            ("K", RateDifferenceType.FinalPayment),
            ("U", RateDifferenceType.IncreasePayment)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="PaymentMethod"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, PaymentMethod> PaymentMethodMap
        = CreateEnumMap<int, PaymentMethod>(
        [
            (0, PaymentMethod.Undefined),
            (1, PaymentMethod.NonMonetaryPayment),
            (2, PaymentMethod.Card),
            (3, PaymentMethod.CashOnDelivery),
            (4, PaymentMethod.Restraining)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="ItemType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, ItemType> ItemTypeMap
        = CreateEnumMap<int, ItemType>(
        [
            (0, ItemType.Normal),
            (1, ItemType.Stock),
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="DepositInvoiceType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, DepositInvoiceType> DepositInvoiceTypeMap
        = CreateEnumMap<string, DepositInvoiceType>(
        [
            ("FP", DepositInvoiceType.ReceivedInvoice),
            ("FV", DepositInvoiceType.IssuedInvoice)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="DepositDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, DepositDocumentType> DepositDocumentTypeMap
        = CreateEnumMap<string, DepositDocumentType>(
        [
            ("FP", DepositDocumentType.ReceivedInvoice),
            ("FV", DepositDocumentType.IssuedInvoice),
            ("P", DepositDocumentType.CashVoucher),
            ("B", DepositDocumentType.BankStatement),
            ("I", DepositDocumentType.InternalDocument)
        ]);

    /// <summary>
    /// Dictionary of string value of <see cref="InvoiceType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, InvoiceType> InvoiceTypeMap
        = CreateEnumMap<string, InvoiceType>(
        [
            ("N", InvoiceType.Normal),
            ("L", InvoiceType.Advance),
            ("F", InvoiceType.Proforma),
            ("D", InvoiceType.TaxDocument),
            ("Z", InvoiceType.OldAdvance),
            ("P", InvoiceType.OldProforma)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="StateReverseCharge"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, StateReverseCharge> StateReverseChargeMap
        = CreateEnumMap<int, StateReverseCharge>(
        [
            (0, StateReverseCharge.Undefined),
            (1, StateReverseCharge.Generated),
            (2, StateReverseCharge.CanBeGenerated),
            (3, StateReverseCharge.CannotBeGenerated),
            (4, StateReverseCharge.OnlyDeclaration),
            (5, StateReverseCharge.OnlyDeduction)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="VatMode"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, VatMode> VatModeMap
        = CreateEnumMap<int, VatMode>(
        [
            (0, VatMode.IssuingDocument),
            (1, VatMode.AfterPaymentFullVat),
            (2, VatMode.AfterPayment)
        ]);

    /// <summary>
    /// Dictionary of integer value of <see cref="EshopShopType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, EshopShopType> EshopShopTypeMap
        = CreateEnumMap<int, EshopShopType>(
        [
            (6, EshopShopType.EshopConnector),
            (7, EshopShopType.Shoptet)
        ]);

    /// <summary>
    /// Dictionary of string value of <see cref="DocumentReferenceType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, DocumentReferenceType> DocumentReferenceTypeMap
        = CreateEnumMap<string, DocumentReferenceType>(
        [
            ("B", DocumentReferenceType.Payment_BankStatement),
            ("P", DocumentReferenceType.Payment_CashVoucher),
            ("I", DocumentReferenceType.Payment_InternalDocument),
            ("H", DocumentReferenceType.Payment_Receivable),
            ("Z", DocumentReferenceType.Payment_Liability),
            ("FV", DocumentReferenceType.Paid_IssuedInvoice),
            ("FP", DocumentReferenceType.Paid_ReceivedInvoice),
            ("KP", DocumentReferenceType.Paid_Receivable),
            ("KZ", DocumentReferenceType.Paid_Liability),
            ("ID", DocumentReferenceType.Paid_InternalDocument)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="RelationType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, RelationType> RelationTypeMap
        = CreateEnumMap<string, RelationType>(
        [
            ("PR", RelationType.ProcessingOrder),
            ("ZL", RelationType.ProformaInvoiceForDeductionItem),
            ("DD", RelationType.RelatedDocumentForTaxDocument),
            ("ZA", RelationType.RetentionInvoices),
            ("HD", RelationType.PaymentDocumentForProformaInvoice)
        ]);

    /// <summary>
    /// Dictionary of string value of <see cref="RelationSubType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, RelationSubType> RelationSubTypeMap
        = CreateEnumMap<string, RelationSubType>(
        [
            ("HR", RelationSubType.PaymentDocument ),
            ("ZF", RelationSubType.ProformaInvoice),
            ("SC", RelationSubType.CancelingCounterDocument),
            ("SZ", RelationSubType.CanceledDocument)
        ]);

        
    /// <summary>
    /// Dictionary of string value of <see cref="VatClassificationType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, VatClassificationType> VatClassificationTypeMap
        = CreateEnumMap<string, VatClassificationType>(
        [
            ("P", VatClassificationType.Received),
            ("U", VatClassificationType.Issued)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="VatClassificationVatReturnRow"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, VatClassificationVatReturnRow> VatClassificationVatReturnRowMap
        = CreateEnumMap<string, VatClassificationVatReturnRow>(
        [
            ("NN", VatClassificationVatReturnRow.WithoutVat),
            ("PT", VatClassificationVatReturnRow.DomesticFull ),
            ("KT", VatClassificationVatReturnRow.DomesticReduced),
            ("P8", VatClassificationVatReturnRow.ReceivedFull),
            ("K8", VatClassificationVatReturnRow.ReceivedReduced),
            ("P1", VatClassificationVatReturnRow.ReceivedGoodsFull),
            ("K1", VatClassificationVatReturnRow.ReceivedGoodsReduced),
            ("P2", VatClassificationVatReturnRow.DeliveryServiceFull),
            ("K2", VatClassificationVatReturnRow.DeliveryServiceReduced),
            ("P4", VatClassificationVatReturnRow.TransportRegFull),
            ("K4", VatClassificationVatReturnRow.TransportRegReduced),
            ("P5", VatClassificationVatReturnRow.TransportNeregFull),
            ("K5", VatClassificationVatReturnRow.TransportNeregReduced),
            ("P6", VatClassificationVatReturnRow.CustomsOfficeFull),
            ("K6", VatClassificationVatReturnRow.CustomsOfficeReduced),
            ("P7", VatClassificationVatReturnRow.ServiceForeignFull),
            ("K7", VatClassificationVatReturnRow.ServiceForeignReduced),
            ("PX", VatClassificationVatReturnRow.ThreeWayTradePurchase),
            ("VD", VatClassificationVatReturnRow.RefundedTax),
            ("DD", VatClassificationVatReturnRow.ReceivedTempDeduction),
            ("PD", VatClassificationVatReturnRow.ReceivedDeduction),
            ("NR", VatClassificationVatReturnRow.ReceivedTempNotDeduction),
            ("ND", VatClassificationVatReturnRow.ReceivedDomesticNotDeduction),
            ("NT", VatClassificationVatReturnRow.ReceivedForeignNotDeduction),
            ("KR", VatClassificationVatReturnRow.ReceivedTempReduced),
            ("KD", VatClassificationVatReturnRow.ReceivedImportReduced),
            ("FD", VatClassificationVatReturnRow.LeaseForeign),
            ("FT", VatClassificationVatReturnRow.LeaseDomestic),
            ("PY", VatClassificationVatReturnRow.ImportExempt),
            ("PZ", VatClassificationVatReturnRow.InsolvencyDebtor),
            ("UT", VatClassificationVatReturnRow.DeliveryDomestic),
            ("R1", VatClassificationVatReturnRow.ReceivedGoodsEu),
            ("R2", VatClassificationVatReturnRow.ReceivedServiceEu),
            ("R3", VatClassificationVatReturnRow.ReceivedGoodsFromEu),
            ("R4", VatClassificationVatReturnRow.TransportRegFullEu),
            ("R5", VatClassificationVatReturnRow.TransportNeregFullEu),
            ("R6", VatClassificationVatReturnRow.ImportGoods),
            ("R9", VatClassificationVatReturnRow.ReverseChargeOutput),
            ("R7", VatClassificationVatReturnRow.OtherTransactions),
            ("R8", VatClassificationVatReturnRow.TaxOutput),
            ("U1", VatClassificationVatReturnRow.DeliveryGoodsEu),
            ("U5", VatClassificationVatReturnRow.DeliveryServicesEu),
            ("U2", VatClassificationVatReturnRow.DeliveryTransportRegEu),
            ("U3", VatClassificationVatReturnRow.DeliveryTransportNeregEu),
            ("VZ", VatClassificationVatReturnRow.ExportGoods),
            ("U6", VatClassificationVatReturnRow.DeliveryGoodsLimit),
            ("U4", VatClassificationVatReturnRow.OtherTransactionsDeduction),
            ("UO", VatClassificationVatReturnRow.IssuedTaxableExempt),
            ("UX", VatClassificationVatReturnRow.ThreeWayTradeDelivery),
            ("VS", VatClassificationVatReturnRow.ExportServices),
            ("VB", VatClassificationVatReturnRow.ExportServicesWithoutChange),
            ("MP", VatClassificationVatReturnRow.InternationalShipping),
            ("U7", VatClassificationVatReturnRow.ReverseChargeInput),
            ("UZ", VatClassificationVatReturnRow.InsolvencyCreditor),
            ("ZN", VatClassificationVatReturnRow.ReceivedImportGoodsFull),
            ("ZI", VatClassificationVatReturnRow.ReceivedImportGoodsReduced)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="VatClassificationFulfillmentCode"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, VatClassificationFulfillmentCode> VatClassificationFulfillmentCodeMap
        = CreateNullableEnumMap<string, VatClassificationFulfillmentCode>(
        [
            ("0", VatClassificationFulfillmentCode.Goods),
            ("1", VatClassificationFulfillmentCode.Transfer),
            ("2", VatClassificationFulfillmentCode.ThreeWayTrades),
            ("3", VatClassificationFulfillmentCode.Services)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="AccountChartType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, AccountChartType> AccountChartTypeMap
        = CreateEnumMap<int, AccountChartType>(
        [
            (1, AccountChartType.BalanceSheet),
            (2, AccountChartType.ProfitLoss),
            (3, AccountChartType.Final),
            (4, AccountChartType.OffBalanceSheet)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="AccountChartAccountType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, AccountChartAccountType> AccountChartAccountTypeMap
        = CreateEnumMap<int, AccountChartAccountType>(
        [
            (0, AccountChartAccountType.Undefined),
            (1, AccountChartAccountType.Active),
            (2, AccountChartAccountType.Passive),
            (3, AccountChartAccountType.Expense),
            (4, AccountChartAccountType.Revenue)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="AccountChartAccountSubtype"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, AccountChartAccountSubtype> AccountChartAccountSubtypeMap
        = CreateEnumMap<int, AccountChartAccountSubtype>(
        [
            (1, AccountChartAccountSubtype.TrackBalance),
            (2, AccountChartAccountSubtype.NotTrackBalance),
            (3, AccountChartAccountSubtype.AffectsTax),
            (4, AccountChartAccountSubtype.NotAffectsTax),
            (5, AccountChartAccountSubtype.AccountDebits),
            (6, AccountChartAccountSubtype.AccountCredits)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="AccountChartOperationType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, AccountChartOperationType> AccountChartOperationTypeMap
        = CreateEnumMap<int, AccountChartOperationType>(
        [
            (0, AccountChartOperationType.Undefined),
            (1, AccountChartOperationType.Main),
            (2, AccountChartOperationType.Economic),
            (3, AccountChartOperationType.Administrative),
            (4, AccountChartOperationType.Other)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="AccountMovementColumn"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, AccountMovementColumn> AccountMovementColumnMap
        = CreateEnumMap<string, AccountMovementColumn>(
        [
            ("PZbo", AccountMovementColumn.IncomeGoods),
            ("PSlu", AccountMovementColumn.IncomeServices ),
            ("POst", AccountMovementColumn.IncomeOtherTax),
            ("PSra", AccountMovementColumn.IncomeDeduction),
            ("PDot", AccountMovementColumn.IncomeGrant),
            ("PVkl", AccountMovementColumn.IncomeDeposit),
            ("POsN", AccountMovementColumn.IncomeOtherNotTax),
            ("PPrP", AccountMovementColumn.TransferFrom),
            ("PDPH", AccountMovementColumn.IncomeVat),
            ("VMat", AccountMovementColumn.ExpenseMaterial),
            ("VZbo", AccountMovementColumn.ExpenseGoods),
            ("VDrM", AccountMovementColumn.ExpenseMinorAssets),
            ("VMzd", AccountMovementColumn.ExpenseWages),
            ("VDMz", AccountMovementColumn.ExpenseWagesTax),
            ("VSoP", AccountMovementColumn.ExpenseSocial),
            ("VZdP", AccountMovementColumn.ExpenseHealth),
            ("VRez", AccountMovementColumn.ExpenseOverhead),
            ("VHIM", AccountMovementColumn.ExpenseCapitalAssets),
            ("VRzr", AccountMovementColumn.ExpenseFund),
            ("VDzP", AccountMovementColumn.ExpenseTax),
            ("VOso", AccountMovementColumn.ExpensePrivate),
            ("VDar", AccountMovementColumn.ExpenseGift),
            ("VOsN", AccountMovementColumn.ExpenseOtherNotTax),
            ("VPrP", AccountMovementColumn.TransferTo),
            ("VDPH", AccountMovementColumn.ExpenseVat),
            ("VOzc", AccountMovementColumn.ExpenseInsurenceNotTax)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="AccountingMovementType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, AccountingMovementType> AccountingMovementTypeMap
        = CreateEnumMap<string, AccountingMovementType>(
        [
            ("P", AccountingMovementType.Incomes ),
            ("V", AccountingMovementType.Expenses)
        ]);


    /// <summary>
    /// Nullable dictionary of integer value of <see cref="CompanyIsdocProductIdentifier"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<int, CompanyIsdocProductIdentifier> CompanyIsdocProductIdentifierMap
        = CreateNullableEnumMap<int, CompanyIsdocProductIdentifier>(
        [
            (1, CompanyIsdocProductIdentifier.Description),
            (2, CompanyIsdocProductIdentifier.Catalogue),
            (3, CompanyIsdocProductIdentifier.BarCode),
            (4, CompanyIsdocProductIdentifier.Plu),
            (5, CompanyIsdocProductIdentifier.ShortCut)
        ]);


    /// <summary>
    /// Nullable dictionary of integer value of <see cref="CompanyIsdocCatalogue"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<int, CompanyIsdocCatalogue> CompanyIsdocCatalogueMap
        = CreateNullableEnumMap<int, CompanyIsdocCatalogue>(
        [
            (1, CompanyIsdocCatalogue.FirstIdentifier),
            (2, CompanyIsdocCatalogue.SecondIdentifier),
            (3, CompanyIsdocCatalogue.ThirdIdentifier),
            (9, CompanyIsdocCatalogue.IdentifierPuchaser)
        ]);


    /// <summary>
    /// Nullable dictionary of integer value of <see cref="CompanyIsdocPlu"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<int, CompanyIsdocPlu> CompanyIsdocPluMap
        = CreateNullableEnumMap<int, CompanyIsdocPlu>(
        [
            (1, CompanyIsdocPlu.FirstIdentifier),
            (2, CompanyIsdocPlu.SecondIdentifier),
            (3, CompanyIsdocPlu.ThirdIdentifier),
            (9, CompanyIsdocPlu.IdentifierPuchaser)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="CompanyExport"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, CompanyExport> CompanyExportMap
        = CreateEnumMap<int, CompanyExport>(
        [
            (0, CompanyExport.Undefined),
            (6, CompanyExport.EshopConnector)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="JobOrderState"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, JobOrderState> JobOrderStateMap
        = CreateEnumMap<string, JobOrderState>(
        [
            ("B", JobOrderState.Preliminary ),
            ("P", JobOrderState.Planned),
            ("U", JobOrderState.Launched),
            ("S", JobOrderState.Started),
            ("K", JobOrderState.Transmited),
            ("Z", JobOrderState.Closed)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="DecimalPlacesMeasureUnit"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, DecimalPlacesMeasureUnit> DecimalPlacesMeasureUnitMap
        = CreateEnumMap<int, DecimalPlacesMeasureUnit>(
        [
            (0, DecimalPlacesMeasureUnit.Undefined),
            (1, DecimalPlacesMeasureUnit.Tenths),
            (2, DecimalPlacesMeasureUnit.Hundreths),
            (3, DecimalPlacesMeasureUnit.Thousandths),
            (4, DecimalPlacesMeasureUnit.TenThousandths)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="DefinitionSalePricePriceCalculation"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, DefinitionSalePricePriceCalculation> DefinitionSalePricePriceCalculationMap
        = CreateEnumMap<string, DefinitionSalePricePriceCalculation>(
        [
            ("Z", DefinitionSalePricePriceCalculation.BasicSellingPrice),
            ("N", DefinitionSalePricePriceCalculation.PurchasePrice),
            ("S", DefinitionSalePricePriceCalculation.AvarageStockPrice)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="DefinitionSalePricePriceCalculation2_5"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, DefinitionSalePricePriceCalculation2_5> DefinitionSalePricePriceCalculation2_5Map
        = CreateEnumMap<string, DefinitionSalePricePriceCalculation2_5>(
        [
            ("Z", DefinitionSalePricePriceCalculation2_5.BasicSellingPrice),
            ("1", DefinitionSalePricePriceCalculation2_5.FirstSellingPrice),
            ("N", DefinitionSalePricePriceCalculation2_5.PurchasePrice),
            ("S", DefinitionSalePricePriceCalculation2_5.AvarageStockPrice)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="DefinitionSalePricePriceCalculationMode"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, DefinitionSalePricePriceCalculationMode> DefinitionSalePricePriceCalculationModeMap
        = CreateEnumMap<string, DefinitionSalePricePriceCalculationMode>(
        [
            ("M", DefinitionSalePricePriceCalculationMode.Margin),
            ("R", DefinitionSalePricePriceCalculationMode.Rebate),
            ("S", DefinitionSalePricePriceCalculationMode.Discount)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="DefinitionSalePricePriceCalculationMode2_5"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, DefinitionSalePricePriceCalculationMode2_5> DefinitionSalePricePriceCalculationMode2_5Map
        = CreateEnumMap<string, DefinitionSalePricePriceCalculationMode2_5>(
        [
            ("M", DefinitionSalePricePriceCalculationMode2_5.Margin),
            ("R", DefinitionSalePricePriceCalculationMode2_5.Rebate),
            ("S", DefinitionSalePricePriceCalculationMode2_5.Discount)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="EshopState"/> as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<int, EshopState> EshopStateMap
        = CreateEnumMap<int, EshopState>(
        [
            (0, EshopState.Received),
            (1, EshopState.Process),
            (2, EshopState.PartiallySettled),
            (3, EshopState.Settled),
            (4, EshopState.CantBeSettled)
        ]);

    /// <summary>
    /// Nullable dictionary of string value of <see cref="ActivityDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, ActivityDocumentType> ActivityDocumentTypeMap
        = CreateNullableEnumMap<string, ActivityDocumentType>(
        [
            ("FV", ActivityDocumentType.IssuedInvoice ),
            ("FP", ActivityDocumentType.ReceivedInvoice),
            ("PK", ActivityDocumentType.CashVoucher),
            ("BK", ActivityDocumentType.BankStatement),
            ("ID", ActivityDocumentType.InternalDocument),
            ("KP", ActivityDocumentType.Receivable),
            ("KZ", ActivityDocumentType.Liability),
            ("SK", ActivityDocumentType.InStoreDocument),
            ("OP", ActivityDocumentType.ReceivedOrder),
            ("OV", ActivityDocumentType.IssuedOrder),
            ("NP", ActivityDocumentType.ReceivedOffer),
            ("NV", ActivityDocumentType.IssuedOffer),
            ("PP", ActivityDocumentType.ReceivedInquiry),
            ("PV", ActivityDocumentType.IssuedInquiry)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="NonMonetaryPaymentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, NonMonetaryPaymentType> NonMonetaryPaymentTypeMap
        = CreateEnumMap<string, NonMonetaryPaymentType>(
        [
            ("P", NonMonetaryPaymentType.Receivable),
            ("C", NonMonetaryPaymentType.Value)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="InStoreDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, InStoreDocumentType> InStoreDocumentTypeMap
        = CreateEnumMap<string, InStoreDocumentType>(
        [
            ("S", InStoreDocumentType.ReceivedSlip),
            ("V", InStoreDocumentType.IssuedSlip),
            ("P", InStoreDocumentType.SaleSlip),
            ("R", InStoreDocumentType.TransferNote),
            ("Z", InStoreDocumentType.ProductionNote),
            ("A", InStoreDocumentType.ReceivedDeliveryNote),
            ("D", InStoreDocumentType.IssuedDeliveryNote)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="VatClassificationAssetsInfluence"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, VatClassificationAssetsInfluence> VatClassificationAssetsInfluenceTypeMap
        = CreateEnumMap<string, VatClassificationAssetsInfluence>(
        [
            ("B", VatClassificationAssetsInfluence.WithoutInfluence ),
            ("I", VatClassificationAssetsInfluence.ActivationImmediately),
            ("P", VatClassificationAssetsInfluence.ActivationLater)
        ]);


    /// <summary>
    /// Dictionary of sbyte value of <see cref="VatClassificationControlReportInsolvency"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<sbyte, VatClassificationControlReportInsolvency> VatClassificationControlReportInsolvencyTypeMap
        = CreateEnumMap<sbyte, VatClassificationControlReportInsolvency>(
        [
            (0, VatClassificationControlReportInsolvency.Not),
            (1, VatClassificationControlReportInsolvency.Yes44 ),
            (2, VatClassificationControlReportInsolvency.Yes46),
        ]);


    /// <summary>
    /// Dictionary of sbyte value of <see cref="VatClassificationControlReportRegime"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<sbyte, VatClassificationControlReportRegime> VatClassificationControlReportRegimeTypeMap
        = CreateEnumMap<sbyte, VatClassificationControlReportRegime>(
        [
            (0, VatClassificationControlReportRegime.Ordinary),
            (1, VatClassificationControlReportRegime.TravelService),
            (2, VatClassificationControlReportRegime.UsedGoods)
        ]);


    /// <summary>
    /// Dictionary of sbyte value of <see cref="VatClassificationMoss"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<sbyte, VatClassificationMoss> VatClassificationMossTypeMap
        = CreateEnumMap<sbyte, VatClassificationMoss>(
        [
            (0, VatClassificationMoss.Undefined),
            (1, VatClassificationMoss.Moss),
            (2, VatClassificationMoss.OssGoods),
            (3, VatClassificationMoss.OssServices)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="JournalAccSourceDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, JournalAccSourceDocumentType> JournalAccSourceDocumentTypeMap
        = CreateEnumMap<string, JournalAccSourceDocumentType>(
        [
            ("PK", JournalAccSourceDocumentType.CashVoucher ),
            ("BK", JournalAccSourceDocumentType.BankStatement),
            ("ID", JournalAccSourceDocumentType.InternalDocument),
            ("KP", JournalAccSourceDocumentType.Receivable),
            ("KZ", JournalAccSourceDocumentType.Liability),
            ("FV", JournalAccSourceDocumentType.IssuedInvoice),
            ("FP", JournalAccSourceDocumentType.ReceivedInvoice),
            ("SK", JournalAccSourceDocumentType.InStoreDocument),
            ("XP", JournalAccSourceDocumentType.InitialStatus),
            ("XZ", JournalAccSourceDocumentType.FinalStatus)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="JournalTrSourceDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, JournalTrSourceDocumentType> JournalTrSourceDocumentTypeMap
        = CreateNullableEnumMap<string, JournalTrSourceDocumentType>(
        [
            ("PK", JournalTrSourceDocumentType.CashVoucher ),
            ("BK", JournalTrSourceDocumentType.BankStatement),
            ("VF", JournalTrSourceDocumentType.IssuedInvoice),
            ("VP", JournalTrSourceDocumentType.ReceivedInvoice),
            ("ID", JournalTrSourceDocumentType.InternalDocument)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="JournalTrPaidDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly NullableEnumMap<string, JournalTrPaidDocumentType> JournalTrPaidDocumentTypeMap
        = CreateNullableEnumMap<string, JournalTrPaidDocumentType>(
        [
            ("FV", JournalTrPaidDocumentType.IssuedInvoice ),
            ("FP", JournalTrPaidDocumentType.ReceivedInvoice),
            ("PZ", JournalTrPaidDocumentType.Receivable),
            ("KZ", JournalTrPaidDocumentType.Liability)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="JournalTrType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<string, JournalTrType> JournalTrTypeMap
        = CreateEnumMap<string, JournalTrType>(
        [
            ("P", JournalTrType.Income),
            ("V", JournalTrType.Expense)
        ]);


    /// <summary>
    /// Dictionary of boolean value of <see cref="CashVoucherAccountingItemPriceType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<bool, CashVoucherAccountingItemPriceType> CashVoucherAccountingItemPriceTypeMap
        = CreateEnumMap<bool, CashVoucherAccountingItemPriceType>(
        [
            (false, CashVoucherAccountingItemPriceType.Base),
            (true, CashVoucherAccountingItemPriceType.Vat)
        ]);


    /// <summary>
    /// Dictionary of boolean value of <see cref="BankStatementAccountingItemPriceType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly EnumMap<bool, BankStatementAccountingItemPriceType> BankStatementAccountingItemPriceTypeMap
        = CreateEnumMap<bool, BankStatementAccountingItemPriceType>(
        [
            (false, BankStatementAccountingItemPriceType.Base),
            (true, BankStatementAccountingItemPriceType.Vat)
        ]);

    #endregion Variables

}
