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
    internal static readonly Dictionary<string, StockItemDocumentType> StockItemDocumentTypeMap
        = CreateEnumMap<string, StockItemDocumentType>(
        [
            ("S", StockItemDocumentType.S),
            ("P", StockItemDocumentType.P),
            ("V", StockItemDocumentType.V)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="RelatedDocumentDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, RelatedDocumentDocumentType> RelatedDocumentDocumentTypeMap
        = CreateEnumMap<string, RelatedDocumentDocumentType>(
        [
            ("AC", RelatedDocumentDocumentType.AC),
            ("AF", RelatedDocumentDocumentType.AF),
            ("AL", RelatedDocumentDocumentType.AL),
            ("BK", RelatedDocumentDocumentType.BK),
            ("CD", RelatedDocumentDocumentType.CD),
            ("CI", RelatedDocumentDocumentType.CI),
            ("CP", RelatedDocumentDocumentType.CP),
            ("DP", RelatedDocumentDocumentType.DP),
            ("DR", RelatedDocumentDocumentType.DR),
            ("DV", RelatedDocumentDocumentType.DV),
            ("DY", RelatedDocumentDocumentType.DY),
            ("FP", RelatedDocumentDocumentType.FP),
            ("FV", RelatedDocumentDocumentType.FV),
            ("LP", RelatedDocumentDocumentType.LP),
            ("LV", RelatedDocumentDocumentType.LV),
            ("IB", RelatedDocumentDocumentType.IB),
            ("ID", RelatedDocumentDocumentType.ID),
            ("JK", RelatedDocumentDocumentType.JK),
            ("JV", RelatedDocumentDocumentType.JV),
            ("KE", RelatedDocumentDocumentType.KE),
            ("KL", RelatedDocumentDocumentType.KL),
            ("MA", RelatedDocumentDocumentType.MA),
            ("MC", RelatedDocumentDocumentType.MC),
            ("ML", RelatedDocumentDocumentType.ML),
            ("MN", RelatedDocumentDocumentType.MN),
            ("MZ", RelatedDocumentDocumentType.MZ),
            ("NP", RelatedDocumentDocumentType.NP),
            ("NV", RelatedDocumentDocumentType.NV),
            ("OP", RelatedDocumentDocumentType.OP),
            ("OV", RelatedDocumentDocumentType.OV),
            ("PA", RelatedDocumentDocumentType.PA),
            ("PD", RelatedDocumentDocumentType.PD),
            ("PE", RelatedDocumentDocumentType.PE),
            ("PH", RelatedDocumentDocumentType.PH),
            ("PI", RelatedDocumentDocumentType.PI),
            ("PK", RelatedDocumentDocumentType.PK),
            ("PN", RelatedDocumentDocumentType.PN),
            ("PO", RelatedDocumentDocumentType.PO),
            ("PP", RelatedDocumentDocumentType.PP),
            ("PR", RelatedDocumentDocumentType.PR),
            ("PU", RelatedDocumentDocumentType.PU),
            ("PV", RelatedDocumentDocumentType.PV),
            ("PZ", RelatedDocumentDocumentType.PZ),
            ("SD", RelatedDocumentDocumentType.SD),
            ("SI", RelatedDocumentDocumentType.SI),
            ("SK", RelatedDocumentDocumentType.SK),
            ("SR", RelatedDocumentDocumentType.SR),
            ("SS", RelatedDocumentDocumentType.SS),
            ("ST", RelatedDocumentDocumentType.ST),
            ("SU", RelatedDocumentDocumentType.SU),
            ("SV", RelatedDocumentDocumentType.SV),
            ("SZ", RelatedDocumentDocumentType.SZ),
            ("UA", RelatedDocumentDocumentType.UA),
            ("UD", RelatedDocumentDocumentType.UD),
            ("UH", RelatedDocumentDocumentType.UH),
            ("UO", RelatedDocumentDocumentType.UO),
            ("UP", RelatedDocumentDocumentType.UP),
            ("VD", RelatedDocumentDocumentType.VD),
            ("VY", RelatedDocumentDocumentType.VY),
            ("XX", RelatedDocumentDocumentType.XX),
            ("ZC", RelatedDocumentDocumentType.ZC),
            ("ZD", RelatedDocumentDocumentType.ZD),
            ("ZK", RelatedDocumentDocumentType.ZK),
            ("ZA", RelatedDocumentDocumentType.ZA),
            ("ZV", RelatedDocumentDocumentType.ZV),
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="DefinitionXMLTransferType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, DefinitionXMLTransferType> DefinitionXMLTransferTypeMap
        = CreateEnumMap<string, DefinitionXMLTransferType>(
        [
            ("E", DefinitionXMLTransferType.E),
            ("I", DefinitionXMLTransferType.I)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="AlternativeAccessoryType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, AlternativeAccessoryType> AlternativeAccessoryTypeMap
        = CreateEnumMap<string, AlternativeAccessoryType>(
        [
            ("A", AlternativeAccessoryType.A),
            ("P", AlternativeAccessoryType.P)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="AlternativeAccessoryAlternativeType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, AlternativeAccessoryAlternativeType> AlternativeAccessoryAlternativeTypeMap
        = CreateEnumMap<string, AlternativeAccessoryAlternativeType>(
        [
            ("A", AlternativeAccessoryAlternativeType.A),
            ("N", AlternativeAccessoryAlternativeType.N)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="ArticleMeasureUnit"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, ArticleMeasureUnit> ArticleMeasureUnitMap
        = CreateEnumMap<int, ArticleMeasureUnit>(
        [
            (0, ArticleMeasureUnit.M),
            (1, ArticleMeasureUnit.P),
            (2, ArticleMeasureUnit.J)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="VatSpecialRegime"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, VatSpecialRegime> VatSpecialRegimeMap
        = CreateEnumMap<int, VatSpecialRegime>(
        [
            (0, VatSpecialRegime.N),
            (1, VatSpecialRegime.S),
            (2, VatSpecialRegime.Z),
            (3, VatSpecialRegime.K),
            (4, VatSpecialRegime.M)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="EetRegime"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, EetRegime> EetRegimeMap
        = CreateEnumMap<int, EetRegime>(
        [
            (0, EetRegime.B),
            (1, EetRegime.P),
            (2, EetRegime.Z)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="PriceCalculation"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, PriceCalculation?> PriceCalculationMap
        = CreateNullableEnumMap<string, PriceCalculation>(
        [
            ("N", PriceCalculation.N),
            ("S", PriceCalculation.S),
            ("Z", PriceCalculation.Z)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="PriceCalculation2_5"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, PriceCalculation2_5?> PriceCalculation2_5Map
        = CreateNullableEnumMap<string, PriceCalculation2_5>(
        [
            ("Z", PriceCalculation2_5.Z),
            ("N", PriceCalculation2_5.N),
            ("S", PriceCalculation2_5.S),
            ("1", PriceCalculation2_5.Jedna)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="PriceCalculationMode"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, PriceCalculationMode?> PriceCalculationModeMap
        = CreateNullableEnumMap<string, PriceCalculationMode>(
        [
            ("M", PriceCalculationMode.M),
            ("R", PriceCalculationMode.R),
            ("S", PriceCalculationMode.S)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="PriceCalculationMode2_5"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, PriceCalculationMode2_5?> PriceCalculationMode2_5Map
        = CreateNullableEnumMap<string, PriceCalculationMode2_5>(
        [
            ("M", PriceCalculationMode2_5.M),
            ("R", PriceCalculationMode2_5.R),
            ("S", PriceCalculationMode2_5.S)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="RoundingSystem"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, RoundingSystem?> RoundingSystemMap
        = CreateNullableEnumMap<string, RoundingSystem>(
        [
            ("N", RoundingSystem.N),
            ("H", RoundingSystem.H),
            ("D", RoundingSystem.D),
            ("K", RoundingSystem.K),
            ("P", RoundingSystem.P),
            ("R", RoundingSystem.R),
            ("S", RoundingSystem.S),
            ("T", RoundingSystem.T)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="RoundingMode"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, RoundingMode?> RoundingModeMap
        = CreateNullableEnumMap<string, RoundingMode>(
        [
            ("M", RoundingMode.M),
            ("H", RoundingMode.H),
            ("D", RoundingMode.D)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="ArticlePriceCalculation"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, ArticlePriceCalculation?> ArticlePriceCalculationMap
        = CreateNullableEnumMap<string, ArticlePriceCalculation>(
        [
            ("N", ArticlePriceCalculation.N),
            ("S", ArticlePriceCalculation.S)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="ArticlePriceCalculation2_5"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, ArticlePriceCalculation2_5?> ArticlePriceCalculation2_5Map
        = CreateNullableEnumMap<string, ArticlePriceCalculation2_5>(
        [
            ("Z", ArticlePriceCalculation2_5.Z),
            ("N", ArticlePriceCalculation2_5.N),
            ("S", ArticlePriceCalculation2_5.S)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="ArticlePriceCalculationMode"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, ArticlePriceCalculationMode?> ArticlePriceCalculationModeMap
        = CreateNullableEnumMap<string, ArticlePriceCalculationMode>(
        [
            ("M", ArticlePriceCalculationMode.M),
            ("R", ArticlePriceCalculationMode.R)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="ArticlePriceCalculationMode2_5"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, ArticlePriceCalculationMode2_5?> ArticlePriceCalculationMode2_5Map
        = CreateNullableEnumMap<string, ArticlePriceCalculationMode2_5>(
        [
            ("M", ArticlePriceCalculationMode2_5.M),
            ("R", ArticlePriceCalculationMode2_5.R),
            ("S", ArticlePriceCalculationMode2_5.S)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="ArticleRoundingSystem"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, ArticleRoundingSystem?> ArticleRoundingSystemMap
        = CreateNullableEnumMap<string, ArticleRoundingSystem>(
        [
            ("N", ArticleRoundingSystem.N),
            ("H", ArticleRoundingSystem.H),
            ("D", ArticleRoundingSystem.D),
            ("K", ArticleRoundingSystem.K),
            ("P", ArticleRoundingSystem.P),
            ("R", ArticleRoundingSystem.R),
            ("S", ArticleRoundingSystem.S),
            ("T", ArticleRoundingSystem.T)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="ArticleRoundingMode"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, ArticleRoundingMode?> ArticleRoundingModeMap
        = CreateNullableEnumMap<string, ArticleRoundingMode>(
        [
            ("M", ArticleRoundingMode.M),
            ("H", ArticleRoundingMode.H),
            ("D", ArticleRoundingMode.D)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="ArticleItemTypeKasaClient"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, ArticleItemTypeKasaClient> ArticleItemTypeKasaClientMap
        = CreateEnumMap<int, ArticleItemTypeKasaClient>(
        [
            (0, ArticleItemTypeKasaClient.N),
            (1, ArticleItemTypeKasaClient.V),
            (2, ArticleItemTypeKasaClient.B),
            (3, ArticleItemTypeKasaClient.S),
            (4, ArticleItemTypeKasaClient.K ),
        ]);

    /// <summary>
    /// Dictionary of string value of <see cref="WarehouseStockType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, WarehouseStockType> WarehouseStockTypeMap
        = CreateEnumMap<string, WarehouseStockType>(
        [
            ("M", WarehouseStockType.M),
            ("Z", WarehouseStockType.Z),
            ("V", WarehouseStockType.V),
            ("O", WarehouseStockType.O)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="AccountSaleSlipsOption"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, AccountSaleSlipsOption> AccountSaleSlipsOptionMap
        = CreateEnumMap<string, AccountSaleSlipsOption>(
        [
            ("", AccountSaleSlipsOption.N),
            ("V", AccountSaleSlipsOption.V),
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="AccountIssuedDeliveryNotesOption"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, AccountIssuedDeliveryNotesOption> AccountIssuedDeliveryNotesOptionMap
        = CreateEnumMap<string, AccountIssuedDeliveryNotesOption>(
        [
            ("", AccountIssuedDeliveryNotesOption.N),
            ("R", AccountIssuedDeliveryNotesOption.R ),
            ("V", AccountIssuedDeliveryNotesOption.V)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="AccountReceivedDeliveryNotesOption"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, AccountReceivedDeliveryNotesOption> AccountReceivedDeliveryNotesOptionMap
        = CreateEnumMap<string, AccountReceivedDeliveryNotesOption>(
        [
            ("", AccountReceivedDeliveryNotesOption.N),
            ("P", AccountReceivedDeliveryNotesOption.P)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="WarrantyType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, WarrantyType> WarrantyTypeMap
        = CreateEnumMap<string, WarrantyType>(
        [
            ("N", WarrantyType.N),
            ("D", WarrantyType.D ),
            ("M", WarrantyType.M),
            ("R", WarrantyType.R),
            ("S", WarrantyType.S)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="BarCodeType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, BarCodeType> BarCodeTypeMap
        = CreateEnumMap<string, BarCodeType>(
        [
            ("E1", BarCodeType.E1),
            ("E8", BarCodeType.E8),
            ("UP", BarCodeType.UP),
            ("UE", BarCodeType.UE),
            ("39", BarCodeType.Dvatridevet),
            ("2S", BarCodeType.Ds),
            ("2I", BarCodeType.Di),
            ("2M", BarCodeType.Dm),
            ("93", BarCodeType.DevatriTri),
            ("12", BarCodeType.Dvanact),
            ("CB", BarCodeType.CB),
            ("O", BarCodeType.O),
            ("N", BarCodeType.N)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="OrderDocumentItemBarCodeType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, OrderDocumentItemBarCodeType> OrderDocumentItemBarCodeTypeMap
        = CreateEnumMap<string, OrderDocumentItemBarCodeType>(
        [
            ("E", OrderDocumentItemBarCodeType.E),
            ("U", OrderDocumentItemBarCodeType.U),
            ("3", OrderDocumentItemBarCodeType.Tri),
            ("2", OrderDocumentItemBarCodeType.Dva),
            ("9", OrderDocumentItemBarCodeType.Devet),
            ("1", OrderDocumentItemBarCodeType.Jedna),
            ("C", OrderDocumentItemBarCodeType.C),
            ("O", OrderDocumentItemBarCodeType.O),
            ("N", OrderDocumentItemBarCodeType.N)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="ShippingAddType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, ShippingAddType> ShippingAddTypeMap
        = CreateEnumMap<int, ShippingAddType>(
        [
            (1, ShippingAddType.O),
            (2, ShippingAddType.P),
            (3, ShippingAddType.U),
            (4, ShippingAddType.V)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="MunicipalityPostalCodeEnum"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, MunicipalityPostalCodeEnum> MunicipalityPostalCodeEnumMap
        = CreateEnumMap<int, MunicipalityPostalCodeEnum>(
        [
            (0, MunicipalityPostalCodeEnum.D),
            (1, MunicipalityPostalCodeEnum.OV),
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="WarehouseStockSalePricesMethod"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, WarehouseStockSalePricesMethod?> WarehouseStockSalePricesMethodMap
        = CreateNullableEnumMap<string, WarehouseStockSalePricesMethod>(
        [
            ("V", WarehouseStockSalePricesMethod.V),
            ("K", WarehouseStockSalePricesMethod.K),
            ("S", WarehouseStockSalePricesMethod.S)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="StockTakingDocumentItemType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, StockTakingDocumentItemType> StockTakingDocumentItemTypeMap
        = CreateEnumMap<int, StockTakingDocumentItemType>(
        [
            (0, StockTakingDocumentItemType.Zdroj),
            (1, StockTakingDocumentItemType.Sklad)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="OrderDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, OrderDocumentType> OrderDocumentTypeMap
        = CreateEnumMap<string, OrderDocumentType>(
        [
            ("R", OrderDocumentType.R),
            ("N", OrderDocumentType.N),
            ("J", OrderDocumentType.J),
            ("O", OrderDocumentType.O),
            ("P", OrderDocumentType.P),
            ("T", OrderDocumentType.T),
            ("V", OrderDocumentType.V),
            ("Z", OrderDocumentType.Z),
            ("S", OrderDocumentType.S),
            ("U", OrderDocumentType.U),
            ("X", OrderDocumentType.X),
            ("Y", OrderDocumentType.Y)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="DocumentRoundingSystem"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, DocumentRoundingSystem> DocumentRoundingSystemMap
        = CreateEnumMap<int, DocumentRoundingSystem>(
        [
            (0, DocumentRoundingSystem.N),
            (1, DocumentRoundingSystem.K),
            (2, DocumentRoundingSystem.S),
            (10, DocumentRoundingSystem.D),
            (20, DocumentRoundingSystem.Dvacet),
            (30, DocumentRoundingSystem.T),
            (66, DocumentRoundingSystem.I)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="DocumentRoundingMode"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, DocumentRoundingMode> DocumentRoundingModeMap
        = CreateEnumMap<string, DocumentRoundingMode>(
        [
            ("M", DocumentRoundingMode.M),
            ("H", DocumentRoundingMode.H),
            ("D", DocumentRoundingMode.D)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="PriceType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, PriceType> ImportPriceTypeMap
        = CreateEnumMap<int, PriceType>(
        [
            (0, PriceType.S),
            (1, PriceType.RP),
            (2, PriceType.N),
            (3, PriceType.R)
        ]);

    /// <summary>
    /// Dictionary of integer value of <see cref="PriceType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, PriceType> PriceTypeMap
        = CreateEnumMap<int, PriceType>(
        [
            (0, PriceType.S),
            (2, PriceType.N),
            (3, PriceType.R),
            (4, PriceType.RP)
        ]);

    /// <summary>
    /// Dictionary of string value of <see cref="PaidDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, PaidDocumentType> PaidDocumentTypeMap
        = CreateEnumMap<string, PaidDocumentType>(
        [
            ("FP", PaidDocumentType.FP),
            ("FV", PaidDocumentType.FV),
            ("KP", PaidDocumentType.KP),
            ("KZ", PaidDocumentType.KZ),
            ("ID", PaidDocumentType.ID)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="PaymentDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, PaymentDocumentType> PaymentDocumentTypeMap
        = CreateEnumMap<string, PaymentDocumentType>(
        [
            ("B", PaymentDocumentType.B),
            ("P", PaymentDocumentType.P),
            ("I", PaymentDocumentType.I),
            ("H", PaymentDocumentType.H),
            ("A", PaymentDocumentType.A),
            ("O", PaymentDocumentType.O),
            ("N", PaymentDocumentType.N),
            ("D", PaymentDocumentType.D),
            ("F", PaymentDocumentType.F)
        ]);

    /// <summary>
    /// Dictionary of boolean value of <see cref="PaymentMovement"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<bool, PaymentMovement> IsReceiptMap
        = CreateEnumMap<bool, PaymentMovement>(
        [
            (false, PaymentMovement.N),
            (true, PaymentMovement.A)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="Revaluation"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, Revaluation?> RevaluationMap
        = CreateNullableEnumMap<string, Revaluation>(
        [
            ("P", Revaluation.P),
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="RateDifferenceType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, RateDifferenceType?> RateDifferenceTypeMap
        = CreateNullableEnumMap<string, RateDifferenceType>(
        [
            ("T", RateDifferenceType.T),
            ("I", RateDifferenceType.I),
            ("K", RateDifferenceType.K),
            ("U", RateDifferenceType.U)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="PaymentMethod"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, PaymentMethod> PaymentMethodMap
        = CreateEnumMap<int, PaymentMethod>(
        [
            (0, PaymentMethod.H),
            (1, PaymentMethod.B),
            (2, PaymentMethod.O),
            (3, PaymentMethod.Y),
            (4, PaymentMethod.J)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="ItemType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, ItemType> ItemTypeMap
        = CreateEnumMap<int, ItemType>(
        [
            (0, ItemType.N),
            (1, ItemType.T),
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="DepositInvoiceType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, DepositInvoiceType> DepositInvoiceTypeMap
        = CreateEnumMap<string, DepositInvoiceType>(
        [
            ("FP", DepositInvoiceType.FP),
            ("FV", DepositInvoiceType.FV)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="DepositDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, DepositDocumentType> DepositDocumentTypeMap
        = CreateEnumMap<string, DepositDocumentType>(
        [
            ("FP", DepositDocumentType.FP),
            ("FV", DepositDocumentType.FV),
            ("P", DepositDocumentType.P),
            ("B", DepositDocumentType.B),
            ("I", DepositDocumentType.I)
        ]);

    /// <summary>
    /// Dictionary of string value of <see cref="InvoiceType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, InvoiceType> InvoiceTypeMap
        = CreateEnumMap<string, InvoiceType>(
        [
            ("N", InvoiceType.N),
            ("L", InvoiceType.L),
            ("F", InvoiceType.F),
            ("D", InvoiceType.D),
            ("Z", InvoiceType.Z),
            ("P", InvoiceType.P)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="StateReverseCharge"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, StateReverseCharge> StateReverseChargeMap
        = CreateEnumMap<int, StateReverseCharge>(
        [
            (0, StateReverseCharge.N),
            (1, StateReverseCharge.A),
            (2, StateReverseCharge.B),
            (3, StateReverseCharge.G),
            (4, StateReverseCharge.C),
            (5, StateReverseCharge.CB)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="VatMode"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, VatMode> VatModeMap
        = CreateEnumMap<int, VatMode>(
        [
            (0, VatMode.N),
            (1, VatMode.O),
            (2, VatMode.S)
        ]);

    /// <summary>
    /// Dictionary of integer value of <see cref="EshopShopType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, EshopShopType> EshopShopTypeMap
        = CreateEnumMap<int, EshopShopType>(
        [
            (6, EshopShopType.Six),
            (7, EshopShopType.Seven)
        ]);

    /// <summary>
    /// Dictionary of string value of <see cref="DocumentReferenceType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, DocumentReferenceType> DocumentReferenceTypeMap
        = CreateEnumMap<string, DocumentReferenceType>(
        [
            ("B", DocumentReferenceType.B),
            ("P", DocumentReferenceType.P),
            ("I", DocumentReferenceType.I),
            ("H", DocumentReferenceType.H),
            ("Z", DocumentReferenceType.Z),
            ("FV", DocumentReferenceType.FV),
            ("FP", DocumentReferenceType.FP),
            ("KP", DocumentReferenceType.KP),
            ("KZ", DocumentReferenceType.KZ),
            ("ID", DocumentReferenceType.ID)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="RelationType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, RelationType> RelationTypeMap
        = CreateEnumMap<string, RelationType>(
        [
            ("PR", RelationType.PR),
            ("ZL", RelationType.ZL),
            ("DD", RelationType.DD),
            ("ZA", RelationType.ZA),
            ("HD", RelationType.HD)
        ]);

    /// <summary>
    /// Dictionary of string value of <see cref="RelationSubType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, RelationSubType> RelationSubTypeMap
        = CreateEnumMap<string, RelationSubType>(
        [
            ("HR", RelationSubType.HR ),
            ("ZF", RelationSubType.ZF),
            ("SC", RelationSubType.SC),
            ("SZ", RelationSubType.SZ)
        ]);

        
    /// <summary>
    /// Dictionary of string value of <see cref="VatClassificationType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, VatClassificationType> VatClassificationTypeMap
        = CreateEnumMap<string, VatClassificationType>(
        [
            ("P", VatClassificationType.P),
            ("U", VatClassificationType.U)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="VatClassificationVatReturnRow"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, VatClassificationVatReturnRow> VatClassificationVatReturnRowMap
        = CreateEnumMap<string, VatClassificationVatReturnRow>(
        [
            ("NN", VatClassificationVatReturnRow.NN),
            ("PT", VatClassificationVatReturnRow.PT ),
            ("KT", VatClassificationVatReturnRow.KT),
            ("P8", VatClassificationVatReturnRow.P8),
            ("K8", VatClassificationVatReturnRow.K8),
            ("P1", VatClassificationVatReturnRow.P1),
            ("K1", VatClassificationVatReturnRow.K1),
            ("P2", VatClassificationVatReturnRow.P2),
            ("K2", VatClassificationVatReturnRow.K2),
            ("P4", VatClassificationVatReturnRow.P4),
            ("K4", VatClassificationVatReturnRow.K4),
            ("P5", VatClassificationVatReturnRow.P5),
            ("K5", VatClassificationVatReturnRow.K5),
            ("P6", VatClassificationVatReturnRow.P6),
            ("K6", VatClassificationVatReturnRow.K6),
            ("P7", VatClassificationVatReturnRow.P7),
            ("K7", VatClassificationVatReturnRow.K7),
            ("PX", VatClassificationVatReturnRow.PX),
            ("VD", VatClassificationVatReturnRow.VD),
            ("DD", VatClassificationVatReturnRow.DD),
            ("PD", VatClassificationVatReturnRow.PD),
            ("NR", VatClassificationVatReturnRow.NR),
            ("ND", VatClassificationVatReturnRow.ND),
            ("NT", VatClassificationVatReturnRow.NT),
            ("KR", VatClassificationVatReturnRow.KR),
            ("KD", VatClassificationVatReturnRow.KD),
            ("FD", VatClassificationVatReturnRow.FD),
            ("FT", VatClassificationVatReturnRow.FT),
            ("PY", VatClassificationVatReturnRow.PY),
            ("PZ", VatClassificationVatReturnRow.PZ),
            ("UT", VatClassificationVatReturnRow.UT),
            ("R1", VatClassificationVatReturnRow.R1),
            ("R2", VatClassificationVatReturnRow.R2),
            ("R3", VatClassificationVatReturnRow.R3),
            ("R4", VatClassificationVatReturnRow.R4),
            ("R5", VatClassificationVatReturnRow.R5),
            ("R6", VatClassificationVatReturnRow.R6),
            ("R9", VatClassificationVatReturnRow.R9),
            ("R7", VatClassificationVatReturnRow.R7),
            ("R8", VatClassificationVatReturnRow.R8),
            ("U1", VatClassificationVatReturnRow.U1),
            ("U5", VatClassificationVatReturnRow.U5),
            ("U2", VatClassificationVatReturnRow.U2),
            ("U3", VatClassificationVatReturnRow.U3),
            ("VZ", VatClassificationVatReturnRow.VZ),
            ("U6", VatClassificationVatReturnRow.U6),
            ("U4", VatClassificationVatReturnRow.U4),
            ("UO", VatClassificationVatReturnRow.UO),
            ("UX", VatClassificationVatReturnRow.UX),
            ("VS", VatClassificationVatReturnRow.VS),
            ("VB", VatClassificationVatReturnRow.VB),
            ("MP", VatClassificationVatReturnRow.MP),
            ("U7", VatClassificationVatReturnRow.U7),
            ("UZ", VatClassificationVatReturnRow.UZ),
            ("ZN", VatClassificationVatReturnRow.ZN),
            ("ZI", VatClassificationVatReturnRow.ZI)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="VatClassificationFulfillmentCode"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, VatClassificationFulfillmentCode?> VatClassificationFulfillmentCodeMap
        = CreateNullableEnumMap<string, VatClassificationFulfillmentCode>(
        [
            ("0", VatClassificationFulfillmentCode.Nula),
            ("1", VatClassificationFulfillmentCode.Jedna),
            ("2", VatClassificationFulfillmentCode.Dva),
            ("3", VatClassificationFulfillmentCode.Tri)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="AccountChartType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, AccountChartType> AccountChartTypeMap
        = CreateEnumMap<int, AccountChartType>(
        [
            (1, AccountChartType.J),
            (2, AccountChartType.N),
            (3, AccountChartType.S),
            (4, AccountChartType.P)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="AccountChartAccountType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, AccountChartAccountType> AccountChartAccountTypeMap
        = CreateEnumMap<int, AccountChartAccountType>(
        [
            (0, AccountChartAccountType.N),
            (1, AccountChartAccountType.B),
            (2, AccountChartAccountType.V),
            (3, AccountChartAccountType.Z),
            (4, AccountChartAccountType.R)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="AccountChartAccountSubtype"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, AccountChartAccountSubtype> AccountChartAccountSubtypeMap
        = CreateEnumMap<int, AccountChartAccountSubtype>(
        [
            (1, AccountChartAccountSubtype.N),
            (2, AccountChartAccountSubtype.S),
            (3, AccountChartAccountSubtype.A),
            (4, AccountChartAccountSubtype.P),
            (5, AccountChartAccountSubtype.Y),
            (6, AccountChartAccountSubtype.Z)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="AccountChartOperationType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, AccountChartOperationType> AccountChartOperationTypeMap
        = CreateEnumMap<int, AccountChartOperationType>(
        [
            (0, AccountChartOperationType.N),
            (1, AccountChartOperationType.P),
            (2, AccountChartOperationType.O),
            (3, AccountChartOperationType.S),
            (4, AccountChartOperationType.Z)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="AccountMovementColumn"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, AccountMovementColumn> AccountMovementColumnMap
        = CreateEnumMap<string, AccountMovementColumn>(
        [
            ("PZbo", AccountMovementColumn.CashKitty),
            ("PSlu", AccountMovementColumn.SociaSecurity ),
            ("POst", AccountMovementColumn.Other),
            ("PSra", AccountMovementColumn.Bail),
            ("PDot", AccountMovementColumn.Subsidy),
            ("PVkl", AccountMovementColumn.Incomes),
            ("POsN", AccountMovementColumn.Wage),
            ("PPrP", AccountMovementColumn.Discounts),
            ("PDPH", AccountMovementColumn.VAT),
            ("VMat", AccountMovementColumn.Funds),
            ("VZbo", AccountMovementColumn.CashKittyOwe),
            ("VDrM", AccountMovementColumn.OweOther),
            ("VMzd", AccountMovementColumn.Costs),
            ("VDMz", AccountMovementColumn.Revenues),
            ("VSoP", AccountMovementColumn.Receivaebles),
            ("VZdP", AccountMovementColumn.CashReserved),
            ("VRez", AccountMovementColumn.ReserveReceivables),
            ("VHIM", AccountMovementColumn.ShortMoneyForFitPercentage),
            ("VRzr", AccountMovementColumn.FixedMoneyReserved),
            ("VDzP", AccountMovementColumn.Payables),
            ("VOso", AccountMovementColumn.OweResidents),
            ("VDar", AccountMovementColumn.Taxable),
            ("VOsN", AccountMovementColumn.Assets),
            ("VPrP", AccountMovementColumn.Surcharge),
            ("VDPH", AccountMovementColumn.SalesTax),
            ("VOzc", AccountMovementColumn.Liabilities)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="AccountingMovementType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, AccountingMovementType> AccountingMovementTypeMap
        = CreateEnumMap<string, AccountingMovementType>(
        [
            ("P", AccountingMovementType.D ),
            ("V", AccountingMovementType.C)
        ]);


    /// <summary>
    /// Nullable dictionary of integer value of <see cref="CompanyIsdocProductIdentifier"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int?, CompanyIsdocProductIdentifier?> CompanyIsdocProductIdentifierMap
        = CreateNullableEnumMap<int, CompanyIsdocProductIdentifier>(
        [
            (1, CompanyIsdocProductIdentifier.E),
            (2, CompanyIsdocProductIdentifier.Sc),
            (3, CompanyIsdocProductIdentifier.I),
            (4, CompanyIsdocProductIdentifier.B),
            (5, CompanyIsdocProductIdentifier.A)
        ]);


    /// <summary>
    /// Nullable dictionary of integer value of <see cref="CompanyIsdocCatalogue"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int?, CompanyIsdocCatalogue?> CompanyIsdocCatalogueMap
        = CreateNullableEnumMap<int, CompanyIsdocCatalogue>(
        [
            (1, CompanyIsdocCatalogue.O),
            (2, CompanyIsdocCatalogue.P),
            (3, CompanyIsdocCatalogue.N),
            (9, CompanyIsdocCatalogue.E)
        ]);


    /// <summary>
    /// Nullable dictionary of integer value of <see cref="CompanyIsdocPlu"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int?, CompanyIsdocPlu?> CompanyIsdocPluMap
        = CreateNullableEnumMap<int, CompanyIsdocPlu>(
        [
            (1, CompanyIsdocPlu.O),
            (2, CompanyIsdocPlu.P),
            (3, CompanyIsdocPlu.N),
            (9, CompanyIsdocPlu.E)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="CompanyExport"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, CompanyExport> CompanyExportMap
        = CreateEnumMap<int, CompanyExport>(
        [
            (0, CompanyExport.N),
            (6, CompanyExport.Six)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="JobOrderState"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, JobOrderState> JobOrderStateMap
        = CreateEnumMap<string, JobOrderState>(
        [
            ("B", JobOrderState.B ),
            ("P", JobOrderState.P),
            ("U", JobOrderState.U),
            ("S", JobOrderState.S),
            ("K", JobOrderState.K),
            ("Z", JobOrderState.Z)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="DecimalPlacesMeasureUnit"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, DecimalPlacesMeasureUnit> DecimalPlacesMeasureUnitMap
        = CreateEnumMap<int, DecimalPlacesMeasureUnit>(
        [
            (0, DecimalPlacesMeasureUnit.M),
            (1, DecimalPlacesMeasureUnit.P),
            (2, DecimalPlacesMeasureUnit.J),
            (3, DecimalPlacesMeasureUnit.V),
            (4, DecimalPlacesMeasureUnit.H)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="DefinitionSalePricePriceCalculation"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, DefinitionSalePricePriceCalculation> DefinitionSalePricePriceCalculationMap
        = CreateEnumMap<string, DefinitionSalePricePriceCalculation>(
        [
            ("Z", DefinitionSalePricePriceCalculation.Z),
            ("N", DefinitionSalePricePriceCalculation.N),
            ("S", DefinitionSalePricePriceCalculation.S)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="DefinitionSalePricePriceCalculation2_5"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, DefinitionSalePricePriceCalculation2_5> DefinitionSalePricePriceCalculation2_5Map
        = CreateEnumMap<string, DefinitionSalePricePriceCalculation2_5>(
        [
            ("Z", DefinitionSalePricePriceCalculation2_5.Z),
            ("1", DefinitionSalePricePriceCalculation2_5.Jedna),
            ("N", DefinitionSalePricePriceCalculation2_5.N),
            ("S", DefinitionSalePricePriceCalculation2_5.S)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="DefinitionSalePricePriceCalculationMode"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, DefinitionSalePricePriceCalculationMode> DefinitionSalePricePriceCalculationModeMap
        = CreateEnumMap<string, DefinitionSalePricePriceCalculationMode>(
        [
            ("M", DefinitionSalePricePriceCalculationMode.M),
            ("R", DefinitionSalePricePriceCalculationMode.R),
            ("S", DefinitionSalePricePriceCalculationMode.S)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="DefinitionSalePricePriceCalculationMode2_5"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, DefinitionSalePricePriceCalculationMode2_5> DefinitionSalePricePriceCalculationMode2_5Map
        = CreateEnumMap<string, DefinitionSalePricePriceCalculationMode2_5>(
        [
            ("M", DefinitionSalePricePriceCalculationMode2_5.M),
            ("R", DefinitionSalePricePriceCalculationMode2_5.R),
            ("S", DefinitionSalePricePriceCalculationMode2_5.S)
        ]);


    /// <summary>
    /// Dictionary of integer value of <see cref="EshopState"/> as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<int, EshopState> EshopStateMap
        = CreateEnumMap<int, EshopState>(
        [
            (0, EshopState.N),
            (1, EshopState.P),
            (2, EshopState.Zb),
            (3, EshopState.I),
            (4, EshopState.W)
        ]);

    /// <summary>
    /// Nullable dictionary of string value of <see cref="ActivityDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, ActivityDocumentType?> ActivityDocumentTypeMap
        = CreateNullableEnumMap<string, ActivityDocumentType>(
        [
            ("FV", ActivityDocumentType.FV ),
            ("FP", ActivityDocumentType.FP),
            ("PK", ActivityDocumentType.PK),
            ("BK", ActivityDocumentType.BK),
            ("ID", ActivityDocumentType.ID),
            ("KP", ActivityDocumentType.KP),
            ("KZ", ActivityDocumentType.KZ),
            ("SK", ActivityDocumentType.SK),
            ("OP", ActivityDocumentType.OP),
            ("OV", ActivityDocumentType.OV),
            ("NP", ActivityDocumentType.NP),
            ("NV", ActivityDocumentType.NV),
            ("PP", ActivityDocumentType.PP),
            ("PV", ActivityDocumentType.PV)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="NonMonetaryPaymentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, NonMonetaryPaymentType> NonMonetaryPaymentTypeMap
        = CreateEnumMap<string, NonMonetaryPaymentType>(
        [
            ("P", NonMonetaryPaymentType.P),
            ("C", NonMonetaryPaymentType.C)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="InStoreDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, InStoreDocumentType> InStoreDocumentTypeMap
        = CreateEnumMap<string, InStoreDocumentType>(
        [
            ("S", InStoreDocumentType.S),
            ("V", InStoreDocumentType.V),
            ("P", InStoreDocumentType.P),
            ("R", InStoreDocumentType.R),
            ("Z", InStoreDocumentType.Z),
            ("A", InStoreDocumentType.A),
            ("D", InStoreDocumentType.D)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="VatClassificationAssetsInfluence"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, VatClassificationAssetsInfluence> VatClassificationAssetsInfluenceTypeMap
        = CreateEnumMap<string, VatClassificationAssetsInfluence>(
        [
            ("B", VatClassificationAssetsInfluence.B ),
            ("I", VatClassificationAssetsInfluence.I),
            ("P", VatClassificationAssetsInfluence.P)
        ]);


    /// <summary>
    /// Dictionary of sbyte value of <see cref="VatClassificationControlReportInsolvency"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<sbyte, VatClassificationControlReportInsolvency> VatClassificationControlReportInsolvencyTypeMap
        = CreateEnumMap<sbyte, VatClassificationControlReportInsolvency>(
        [
            (0, VatClassificationControlReportInsolvency.N),
            (1, VatClassificationControlReportInsolvency.P ),
            (2, VatClassificationControlReportInsolvency.I),
        ]);


    /// <summary>
    /// Dictionary of sbyte value of <see cref="VatClassificationControlReportRegime"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<sbyte, VatClassificationControlReportRegime> VatClassificationControlReportRegimeTypeMap
        = CreateEnumMap<sbyte, VatClassificationControlReportRegime>(
        [
            (0, VatClassificationControlReportRegime.N),
            (1, VatClassificationControlReportRegime.S),
            (2, VatClassificationControlReportRegime.Z)
        ]);


    /// <summary>
    /// Dictionary of sbyte value of <see cref="VatClassificationMoss"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<sbyte, VatClassificationMoss> VatClassificationMossTypeMap
        = CreateEnumMap<sbyte, VatClassificationMoss>(
        [
            (0, VatClassificationMoss.N),
            (1, VatClassificationMoss.Mo),
            (2, VatClassificationMoss.Io),
            (3, VatClassificationMoss.Eo)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="JournalAccSourceDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, JournalAccSourceDocumentType> JournalAccSourceDocumentTypeMap
        = CreateEnumMap<string, JournalAccSourceDocumentType>(
        [
            ("PK", JournalAccSourceDocumentType.PK ),
            ("BK", JournalAccSourceDocumentType.BK),
            ("ID", JournalAccSourceDocumentType.ID),
            ("KP", JournalAccSourceDocumentType.KP),
            ("KZ", JournalAccSourceDocumentType.KZ),
            ("FV", JournalAccSourceDocumentType.FV),
            ("FP", JournalAccSourceDocumentType.FP),
            ("SK", JournalAccSourceDocumentType.SK),
            ("XP", JournalAccSourceDocumentType.XP),
            ("XZ", JournalAccSourceDocumentType.XZ)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="JournalTrSourceDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, JournalTrSourceDocumentType?> JournalTrSourceDocumentTypeMap
        = CreateNullableEnumMap<string, JournalTrSourceDocumentType>(
        [
            ("PK", JournalTrSourceDocumentType.PK ),
            ("BK", JournalTrSourceDocumentType.BK),
            ("VF", JournalTrSourceDocumentType.VF),
            ("VP", JournalTrSourceDocumentType.VP),
            ("ID", JournalTrSourceDocumentType.ID)
        ]);


    /// <summary>
    /// Nullable dictionary of string value of <see cref="JournalTrPaidDocumentType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, JournalTrPaidDocumentType?> JournalTrPaidDocumentTypeMap
        = CreateNullableEnumMap<string, JournalTrPaidDocumentType>(
        [
            ("FV", JournalTrPaidDocumentType.FV ),
            ("FP", JournalTrPaidDocumentType.FP),
            ("PZ", JournalTrPaidDocumentType.PZ),
            ("KZ", JournalTrPaidDocumentType.KZ)
        ]);


    /// <summary>
    /// Dictionary of string value of <see cref="JournalTrType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<string, JournalTrType> JournalTrTypeMap
        = CreateEnumMap<string, JournalTrType>(
        [
            ("P", JournalTrType.D),
            ("V", JournalTrType.C)
        ]);


    /// <summary>
    /// Dictionary of boolean value of <see cref="CashVoucherAccountingItemPriceType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<bool, CashVoucherAccountingItemPriceType> CashVoucherAccountingItemPriceTypeMap
        = CreateEnumMap<bool, CashVoucherAccountingItemPriceType>(
        [
            (false, CashVoucherAccountingItemPriceType.S),
            (true, CashVoucherAccountingItemPriceType.Sd)
        ]);


    /// <summary>
    /// Dictionary of boolean value of <see cref="BankStatementAccountingItemPriceType"/>  as key
    /// enum value in dictionary as value.
    /// </summary>
    internal static readonly Dictionary<bool, BankStatementAccountingItemPriceType> BankStatementAccountingItemPriceTypeMap
        = CreateEnumMap<bool, BankStatementAccountingItemPriceType>(
        [
            (false, BankStatementAccountingItemPriceType.S),
            (true, BankStatementAccountingItemPriceType.Sd)
        ]);

    #endregion Variables

}
