/*
 * Converts between the raw codes that records store, as ints, strings or a bool, and the enum
 * values the rest of the code works with, through extension methods on the raw type and on the
 * enum. Nearly every Parse method looks a code up with GetValue on a static map member of this
 * class. The matching Map method turns the enum back into its code with GetKey on the same map, so
 * one list of pairs serves both directions. The two private helpers build such maps from (code,
 * enum) pairs, either as a plain EnumMap or as a NullableEnumMap with nullable values. ParseCancel
 * uses no map and reads only the sign of its number.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.InputModels.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.WarehouseGroup;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Taking;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.EnumMapping;

namespace Sollaren.S3Api.Data.Extensions;

internal static partial class EnumExtensions
{
    #region Private methods

    /// <summary>
    /// Builds an EnumMap straight from the pair list. The struct, System.Enum constraint limits
    /// TEnum to enum types, so a map can only pair codes with enum members.
    /// </summary>
    private static EnumMap<TKey, TEnum> CreateEnumMap<TKey, TEnum>(IEnumerable<(TKey, TEnum)> mapping) where TEnum : struct, System.Enum
    {
        // The pairs are handed over unchanged, so the key type and enum type of the map are
        // exactly those of the input tuples.
        return new EnumMap<TKey, TEnum>(mapping);
    }

    /// <summary>
    /// Same as CreateEnumMap, except that each enum is lifted to TEnum? first, so the resulting map
    /// holds nullable enum values. The struct constraint is what lets TEnum? mean
    /// Nullable&lt;TEnum&gt; here.
    /// </summary>
    private static NullableEnumMap<TKey, TEnum> CreateNullableEnumMap<TKey, TEnum>(IEnumerable<(TKey, TEnum)> mapping) where TEnum : struct, System.Enum
    {
        // Only the second item of each tuple is converted, and the key is kept as is. For example,
        // the pair (3, X) is passed on as (3, (X?)X). Select is deferred, so this projection runs
        // only when the new sequence is enumerated.
        return new NullableEnumMap<TKey, TEnum>(mapping.Select(b => (b.Item1, (TEnum?)b.Item2)));
    }

    #endregion Private methods

    #region Public methods

    /// <summary>
    /// Int code to measure unit. Its reverse, MapArticleMeasureUnit, uses the same map, so a unit
    /// and its code always come from one pair and stay consistent in both directions.
    /// </summary>
    internal static ArticleMeasureUnit ParseArticleMeasureUnit(this int value)
    {
        return ArticleMeasureUnitMap.GetValue(value);
    }

    internal static int MapArticleMeasureUnit(this ArticleMeasureUnit value)
    {
        return ArticleMeasureUnitMap.GetKey(value);
    }

    /// <summary>
    /// Parse and Map for the special VAT regime share VatSpecialRegimeMap. A code read here and
    /// written back with MapVatSpecialRegime goes through the same pairs.
    /// </summary>
    internal static VatSpecialRegime ParseVatSpecialRegime(this int value)
    {
        return VatSpecialRegimeMap.GetValue(value);
    }

    internal static int MapVatSpecialRegime(this VatSpecialRegime value)
    {
        return VatSpecialRegimeMap.GetKey(value);
    }

    /// <summary>
    /// Int code to EetRegime and back, both through EetRegimeMap.
    /// </summary>
    internal static EetRegime ParseEetRegime(this int value)
    {
        return EetRegimeMap.GetValue(value);
    }

    internal static int MapEetRegime(this EetRegime value)
    {
        return EetRegimeMap.GetKey(value);
    }

    /// <summary>
    /// From here, string codes for rounding and price calculation parse to nullable enums, as the ?
    /// return types show. Callers must handle a null result instead of assuming a member.
    /// </summary>
    internal static ArticleRoundingMode? ParseArticleRoundingMode(this string value)
    {
        return ArticleRoundingModeMap.GetValue(value);
    }

    /// <summary>
    /// Takes a non-nullable enum but returns string?, so a caller writing the code out must allow
    /// for a null key.
    /// </summary>
    internal static string? MapArticleRoundingMode(this ArticleRoundingMode value)
    {
        return ArticleRoundingModeMap.GetKey(value);
    }

    internal static ArticlePriceCalculation? ParseArticlePriceCalculation(this string value)
    {
        return ArticlePriceCalculationMap.GetValue(value);
    }

    /// <summary>
    /// The enum argument is nullable and goes straight into GetKey with no check here, so a null
    /// ArticlePriceCalculation reaches the map lookup itself.
    /// </summary>
    internal static string? MapArticlePriceCalculation(this ArticlePriceCalculation? value)
    {
        return ArticlePriceCalculationMap.GetKey(value);
    }

    /// <summary>
    /// The 2_5 enums have their own maps, apart from ArticlePriceCalculationMap. Reading or writing
    /// one set never touches the pairs of the other.
    /// </summary>
    internal static ArticlePriceCalculation2_5? ParseArticlePriceCalculation2_5(this string value)
    {
        return ArticlePriceCalculation2_5Map.GetValue(value);
    }

    internal static string? MapArticlePriceCalculation2_5(this ArticlePriceCalculation2_5? value)
    {
        return ArticlePriceCalculation2_5Map.GetKey(value);
    }

    /// <summary>
    /// The mode enums follow the same pattern as the calculation enums above: string code in,
    /// nullable enum out, and a nullable enum passed directly to GetKey on the way back.
    /// </summary>
    internal static ArticlePriceCalculationMode? ParseArticlePriceCalculationMode(this string value)
    {
        return ArticlePriceCalculationModeMap.GetValue(value);
    }

    internal static string? MapArticlePriceCalculationMode(this ArticlePriceCalculationMode? value)
    {
        return ArticlePriceCalculationModeMap.GetKey(value);
    }

    internal static ArticlePriceCalculationMode2_5? ParseArticlePriceCalculationMode2_5(this string value)
    {
        return ArticlePriceCalculationMode2_5Map.GetValue(value);
    }

    internal static string? MapArticlePriceCalculationMode2_5(this ArticlePriceCalculationMode2_5? value)
    {
        return ArticlePriceCalculationMode2_5Map.GetKey(value);
    }

    /// <summary>
    /// PriceCalculation and its 2_5 variant repeat the Article price pattern with their own maps.
    /// Each Parse and Map pair shares one map.
    /// </summary>
    internal static PriceCalculation? ParsePriceCalculation(this string value)
    {
        return PriceCalculationMap.GetValue(value);
    }

    internal static string? MapPriceCalculation(this PriceCalculation? value)
    {
        return PriceCalculationMap.GetKey(value);
    }

    internal static PriceCalculation2_5? ParsePriceCalculation2_5(this string value)
    {
        return PriceCalculation2_5Map.GetValue(value);
    }

    internal static string? MapPriceCalculation2_5(this PriceCalculation2_5? value)
    {
        return PriceCalculation2_5Map.GetKey(value);
    }

    /// <summary>
    /// String code to nullable PriceCalculationMode. The reverse method takes a nullable enum and
    /// forwards it to the same map.
    /// </summary>
    internal static PriceCalculationMode? ParsePriceCalculationMode(this string value)
    {
        return PriceCalculationModeMap.GetValue(value);
    }

    internal static string? MapPriceCalculationMode(this PriceCalculationMode? value)
    {
        return PriceCalculationModeMap.GetKey(value);
    }

    internal static PriceCalculationMode2_5? ParsePriceCalculationMode2_5(this string value)
    {
        return PriceCalculationMode2_5Map.GetValue(value);
    }

    internal static string? MapPriceCalculationMode2_5(this PriceCalculationMode2_5? value)
    {
        return PriceCalculationMode2_5Map.GetKey(value);
    }

    /// <summary>
    /// The rounding methods take non-nullable enums when mapping back, unlike the price calculation
    /// methods above, but still return string?.
    /// </summary>
    internal static RoundingSystem? ParseRoundingSystem(this string value)
    {
        return RoundingSystemMap.GetValue(value);
    }

    internal static string? MapRoundingSystem(this RoundingSystem value)
    {
        return RoundingSystemMap.GetKey(value);
    }

    internal static RoundingMode? ParseRoundingMode(this string value)
    {
        return RoundingModeMap.GetValue(value);
    }

    internal static string? MapRoundingMode(this RoundingMode value)
    {
        return RoundingModeMap.GetKey(value);
    }

    /// <summary>
    /// ArticleRoundingSystem has its own map, separate from RoundingSystemMap, so the two enums can
    /// use different code sets.
    /// </summary>
    internal static ArticleRoundingSystem? ParseArticleRoundingSystem(this string value)
    {
        return ArticleRoundingSystemMap.GetValue(value);
    }

    internal static string? MapArticleRoundingSystem(this ArticleRoundingSystem value)
    {
        return ArticleRoundingSystemMap.GetKey(value);
    }

    /// <summary>
    /// Int code to a non-nullable enum. The result is whatever
    /// ArticleItemTypeKasaClientMap.GetValue returns for the code.
    /// </summary>
    internal static ArticleItemTypeKasaClient ParseArticleItemTypeKasaClient(this int value)
    {
        return ArticleItemTypeKasaClientMap.GetValue(value);
    }

    /// <summary>
    /// String codes for stock type, sale slips and delivery note options parse to non-nullable
    /// enums through their own maps.
    /// </summary>
    internal static WarehouseStockType ParseWarehouseStockType(this string value)
    {
        return WarehouseStockTypeMap.GetValue(value);
    }

    internal static AccountSaleSlipsOption ParseAccountSaleSlipsOption(this string value)
    {
        return AccountSaleSlipsOptionMap.GetValue(value);
    }

    internal static AccountIssuedDeliveryNotesOption ParseAccountIssuedDeliveryNotesOption(this string value)
    {
        return AccountIssuedDeliveryNotesOptionMap.GetValue(value);
    }

    internal static AccountReceivedDeliveryNotesOption ParseAccountReceivedDeliveryNotesOption(this string value)
    {
        return AccountReceivedDeliveryNotesOptionMap.GetValue(value);
    }

    /// <summary>
    /// WarrantyType reads from a string code and writes back to a possibly null string through the
    /// same map.
    /// </summary>
    internal static WarrantyType ParseWarrantyType(this string value)
    {
        return WarrantyTypeMap.GetValue(value);
    }

    internal static string? MapWarrantyType(this WarrantyType value)
    {
        return WarrantyTypeMap.GetKey(value);
    }

    /// <summary>
    /// Both bar code enums are parsed from string codes, each through its own map.
    /// </summary>
    internal static BarCodeType ParseBarCodeType(this string value)
    {
        return BarCodeTypeMap.GetValue(value);
    }

    internal static OrderDocumentItemBarCodeType ParseOrderDocumentItemBarCodeType(this string value)
    {
        return OrderDocumentItemBarCodeTypeMap.GetValue(value);
    }

    /// <summary>
    /// Stock item document type: string code to enum and back, both via StockItemDocumentTypeMap.
    /// </summary>
    internal static StockItemDocumentType ParseStockItemDocumentType(this string value)
    {
        return StockItemDocumentTypeMap.GetValue(value);
    }

    internal static string? MapStockItemDocumentType(this StockItemDocumentType value)
    {
        return StockItemDocumentTypeMap.GetKey(value);
    }

    /// <summary>
    /// Related document type uses one map for both directions, so the parsed enum and the written
    /// code always pair up.
    /// </summary>
    internal static RelatedDocumentDocumentType ParseRelatedDocumentDocumentType(this string value)
    {
        return RelatedDocumentDocumentTypeMap.GetValue(value);
    }

    internal static string? MapRelatedDocumentDocumentType(this RelatedDocumentDocumentType value)
    {
        return RelatedDocumentDocumentTypeMap.GetKey(value);
    }

    /// <summary>
    /// String code to DefinitionXMLTransferType and back through a single map.
    /// </summary>
    internal static DefinitionXMLTransferType ParseDefinitionXMLTransferType(this string value)
    {
        return DefinitionXMLTransferTypeMap.GetValue(value);
    }

    internal static string? MapDefinitionXMLTransferType(this DefinitionXMLTransferType value)
    {
        return DefinitionXMLTransferTypeMap.GetKey(value);
    }

    /// <summary>
    /// Accessory type and its alternative type each have their own map; only the first has a Map
    /// method here.
    /// </summary>
    internal static AlternativeAccessoryType ParseAlternativeAccessoryType(this string value)
    {
        return AlternativeAccessoryTypeMap.GetValue(value);
    }

    internal static string? MapAlternativeAccessoryType(this AlternativeAccessoryType value)
    {
        return AlternativeAccessoryTypeMap.GetKey(value);
    }

    internal static AlternativeAccessoryAlternativeType ParseAlternativeAccessoryAlternativeType(this string value)
    {
        return AlternativeAccessoryAlternativeTypeMap.GetValue(value);
    }

    /// <summary>
    /// Int codes for shipping add type and municipality postal code parse through their own maps to
    /// non-nullable enums.
    /// </summary>
    internal static ShippingAddType ParseShippingAddType(this int value)
    {
        return ShippingAddTypeMap.GetValue(value);
    }

    internal static MunicipalityPostalCodeEnum ParseMunicipalityPostalCodeEnum(this int value)
    {
        return MunicipalityPostalCodeEnumMap.GetValue(value);
    }

    /// <summary>
    /// Returns a nullable enum, unlike most string parses in this group, so a caller must handle
    /// null.
    /// </summary>
    internal static WarehouseStockSalePricesMethod? ParseWarehouseStockSalePricesMethod(this string value)
    {
        return WarehouseStockSalePricesMethodMap.GetValue(value);
    }

    internal static string? MapWarehouseStockSalePricesMethod(this WarehouseStockSalePricesMethod value)
    {
        return WarehouseStockSalePricesMethodMap.GetKey(value);
    }

    /// <summary>
    /// Int code to StockTakingDocumentItemType via its map.
    /// </summary>
    internal static StockTakingDocumentItemType ParseStockTakingDocumentItemType(this int value)
    {
        return StockTakingDocumentItemTypeMap.GetValue(value);
    }

    /// <summary>
    /// Order document type: string code to enum, and MapOrderDocumentType writes the enum back
    /// through the same map.
    /// </summary>
    internal static OrderDocumentType ParseOrderDocumentType(this string value)
    {
        return OrderDocumentTypeMap.GetValue(value);
    }

    internal static string? MapOrderDocumentType(this OrderDocumentType value)
    {
        return OrderDocumentTypeMap.GetKey(value);
    }

    /// <summary>
    /// Document rounding system is stored as an int, while document rounding mode below is stored
    /// as a string. The two use different key types.
    /// </summary>
    internal static DocumentRoundingSystem ParseDocumentRoundingSystem(this int value)
    {
        return DocumentRoundingSystemMap.GetValue(value);
    }

    internal static int MapDocumentRoundingSystem(this DocumentRoundingSystem value)
    {
        return DocumentRoundingSystemMap.GetKey(value);
    }

    internal static DocumentRoundingMode ParseDocumentRoundingMode(this string value)
    {
        return DocumentRoundingModeMap.GetValue(value);
    }

    /// <summary>
    /// Int code to PriceType through PriceTypeMap.
    /// </summary>
    internal static PriceType ParsePriceType(this int value)
    {
        return PriceTypeMap.GetValue(value);
    }

    internal static int MapPriceType(this PriceType value)
    {
        return ImportPriceTypeMap.GetKey(value);
    }

    /// <summary>
    /// Paid and payment document types each round-trip through one map per enum.
    /// </summary>
    internal static PaidDocumentType ParsePaidDocumentType(this string value)
    {
        return PaidDocumentTypeMap.GetValue(value);
    }

    internal static string? MapPaidDocumentType(this PaidDocumentType value)
    {
        return PaidDocumentTypeMap.GetKey(value);
    }

    internal static PaymentDocumentType ParsePaymentDocumentType(this string value)
    {
        return PaymentDocumentTypeMap.GetValue(value);
    }

    internal static string? MapPaymentDocumentType(this PaymentDocumentType value)
    {
        return PaymentDocumentTypeMap.GetKey(value);
    }

    /// <summary>
    /// A bool, not a code, selects the movement. IsReceiptMap is keyed by the bool, so the stored
    /// flag alone decides the PaymentMovement value.
    /// </summary>
    internal static PaymentMovement ParsePaymentMovement(this bool value)
    {
        return IsReceiptMap.GetValue(value);
    }

    /// <summary>
    /// Revaluation and RateDifferenceType parse from strings to nullable enums, so a null result
    /// must be handled by the caller.
    /// </summary>
    internal static Revaluation? ParseRevaluation(this string value)
    {
        return RevaluationMap.GetValue(value);
    }

    internal static RateDifferenceType? ParseRateDifferenceType(this string value)
    {
        return RateDifferenceTypeMap.GetValue(value);
    }

    /// <summary>
    /// Payment method is stored as an int and round-trips through PaymentMethodMap.
    /// </summary>
    internal static PaymentMethod ParsePaymentMethod(this int value)
    {
        return PaymentMethodMap.GetValue(value);
    }

    internal static int MapPaymentMethod(this PaymentMethod value)
    {
        return PaymentMethodMap.GetKey(value);
    }

    /// <summary>
    /// Int code to ItemType via its map.
    /// </summary>
    internal static ItemType ParseItemType(this int value)
    {
        return ItemTypeMap.GetValue(value);
    }

    /// <summary>
    /// Deposit invoice and deposit document types each use one map for both directions. The deposit
    /// document Map method comes before its Parse method.
    /// </summary>
    internal static DepositInvoiceType ParseDepositInvoiceType(this string value)
    {
        return DepositInvoiceTypeMap.GetValue(value);
    }

    internal static string? MapDepositInvoiceType(this DepositInvoiceType value)
    {
        return DepositInvoiceTypeMap.GetKey(value);
    }

    internal static string? MapDepositDocumentType(this DepositDocumentType value)
    {
        return DepositDocumentTypeMap.GetKey(value);
    }

    internal static DepositDocumentType ParseDepositDocumentType(this string value)
    {
        return DepositDocumentTypeMap.GetValue(value);
    }

    /// <summary>
    /// Only the sign of the stored code matters: any positive number reads as the canceled
    /// document, any negative number as the canceling document, and zero as without cancel. For
    /// example, 1 and 7 both give CanceledDocument and -1 gives CancelingDocument. This is one-way,
    /// so several stored codes collapse into one option and the original number cannot be
    /// recovered from the result.
    /// </summary>
    internal static Cancel ParseCancel(this int cancel)
    {
        if (cancel > 0)
        {
            return Cancel.CanceledDocument;
        }
        else if (cancel < 0)
        {
            return Cancel.CancelingDocument;
        }
        else
        {
            return Cancel.WithoutCancel;
        }
    }

    /// <summary>
    /// String code to InvoiceType.
    /// </summary>
    internal static InvoiceType ParseInvoiceType(this string value)
    {
        return InvoiceTypeMap.GetValue(value);
    }

    /// <summary>
    /// Int code to StateReverseCharge.
    /// </summary>
    internal static StateReverseCharge ParseStateReverseCharge(this int value)
    {
        return StateReverseChargeMap.GetValue(value);
    }

    /// <summary>
    /// VAT mode is stored as an int. Parse and Map share VatModeMap, so the two directions stay
    /// consistent.
    /// </summary>
    internal static VatMode ParseVatMode(this int vatMode)
    {
        return VatModeMap.GetValue(vatMode);
    }

    internal static int MapVatMode(this VatMode vatMode)
    {
        return VatModeMap.GetKey(vatMode);
    }

    /// <summary>
    /// Eshop shop type: int code to enum and back through one map.
    /// </summary>
    internal static EshopShopType ParseEshopShopType(this int value)
    {
        return EshopShopTypeMap.GetValue(value);
    }

    internal static int MapEshopShopType(this EshopShopType value)
    {
        return EshopShopTypeMap.GetKey(value);
    }

    /// <summary>
    /// Document reference type, relation type and relation subtype are turned into string codes
    /// with GetKey, and the string? result may be null.
    /// </summary>
    internal static string? MapDocumentReferenceType(this DocumentReferenceType value)
    {
        return DocumentReferenceTypeMap.GetKey(value);
    }

    internal static string? MapRelationType(this RelationType value)
    {
        return RelationTypeMap.GetKey(value);
    }

    internal static string? MapRelationSubType(this RelationSubType value)
    {
        return RelationSubTypeMap.GetKey(value);
    }

    /// <summary>
    /// VAT classification type and VAT return row each round-trip through a single map per enum.
    /// </summary>
    internal static VatClassificationType ParseVatClassificationType(this string value)
    {
        return VatClassificationTypeMap.GetValue(value);
    }

    internal static string? MapVatClassificationType(this VatClassificationType value)
    {
        return VatClassificationTypeMap.GetKey(value);
    }

    internal static VatClassificationVatReturnRow ParseVatClassificationVatReturnRow(this string value)
    {
        return VatClassificationVatReturnRowMap.GetValue(value);
    }

    internal static string? MapVatClassificationVatReturnRow(this VatClassificationVatReturnRow value)
    {
        return VatClassificationVatReturnRowMap.GetKey(value);
    }

    /// <summary>
    /// The fulfillment code Map method comes before its Parse method, and its Parse returns a
    /// nullable enum.
    /// </summary>
    internal static string? MapVatClassificationFulfillmentCode(this VatClassificationFulfillmentCode value)
    {
        return VatClassificationFulfillmentCodeMap.GetKey(value);
    }

    internal static VatClassificationFulfillmentCode? ParseVatClassificationFulfillmentCode(this string value)
    {
        return VatClassificationFulfillmentCodeMap.GetValue(value);
    }

    /// <summary>
    /// The four account chart enums are all int-coded. Each has a Map and Parse pair over its own
    /// map.
    /// </summary>
    internal static int MapAccountChartType(this AccountChartType value)
    {
        return AccountChartTypeMap.GetKey(value);
    }

    internal static AccountChartType ParseAccountChartType(this int value)
    {
        return AccountChartTypeMap.GetValue(value);
    }

    internal static int MapAccountChartAccountType(this AccountChartAccountType value)
    {
        return AccountChartAccountTypeMap.GetKey(value);
    }

    internal static AccountChartAccountType ParseAccountChartAccountType(this int value)
    {
        return AccountChartAccountTypeMap.GetValue(value);
    }

    internal static int MapAccountChartAccountSubtype(this AccountChartAccountSubtype value)
    {
        return AccountChartAccountSubtypeMap.GetKey(value);
    }

    internal static AccountChartAccountSubtype ParseAccountChartAccountSubtype(this int value)
    {
        return AccountChartAccountSubtypeMap.GetValue(value);
    }

    internal static int MapAccountChartOperationType(this AccountChartOperationType value)
    {
        return AccountChartOperationTypeMap.GetKey(value);
    }

    internal static AccountChartOperationType ParseAccountChartOperationType(this int value)
    {
        return AccountChartOperationTypeMap.GetValue(value);
    }

    /// <summary>
    /// AccountMovementColumn uses a string code in both directions through one map.
    /// </summary>
    internal static string? MapAccountMovementColumn(this AccountMovementColumn value)
    {
        return AccountMovementColumnMap.GetKey(value);
    }

    internal static AccountMovementColumn ParseAccountMovementColumn(this string value)
    {
        return AccountMovementColumnMap.GetValue(value);
    }

    /// <summary>
    /// Accounting movement type: string code to enum and back via AccountingMovementTypeMap.
    /// </summary>
    internal static AccountingMovementType ParseAccountingMovementType(this string value)
    {
        return AccountingMovementTypeMap.GetValue(value);
    }

    internal static string? MapAccountingMovementType(this AccountingMovementType value)
    {
        return AccountingMovementTypeMap.GetKey(value);
    }

    /// <summary>
    /// The Isdoc enums parse from int codes to nullable enums. Their Map methods take nullable
    /// enums and return int?, so null is allowed on both sides.
    /// </summary>
    internal static CompanyIsdocProductIdentifier? ParseCompanyIsdocProductIdentifier(this int value)
    {
        return CompanyIsdocProductIdentifierMap.GetValue(value);
    }

    internal static CompanyIsdocCatalogue? ParseCompanyIsdocCatalogue(this int value)
    {
        return CompanyIsdocCatalogueMap.GetValue(value);
    }

    internal static CompanyIsdocPlu? ParseCompanyIsdocPlu(this int value)
    {
        return CompanyIsdocPluMap.GetValue(value);
    }

    /// <summary>
    /// The nullable enum goes straight to GetKey with no null check here, and the result is an int?
    /// code.
    /// </summary>
    internal static int? MapCompanyIsdocProductIdentifier(this CompanyIsdocProductIdentifier? value)
    {
        return CompanyIsdocProductIdentifierMap.GetKey(value);
    }

    internal static int? MapCompanyIsdocCatalogue(this CompanyIsdocCatalogue? value)
    {
        return CompanyIsdocCatalogueMap.GetKey(value);
    }

    internal static int? MapCompanyIsdocPlu(this CompanyIsdocPlu? value)
    {
        return CompanyIsdocPluMap.GetKey(value);
    }

    /// <summary>
    /// Company export: int code to enum and back through CompanyExportMap.
    /// </summary>
    internal static CompanyExport ParseCompanyExport(this int value)
    {
        return CompanyExportMap.GetValue(value);
    }

    internal static int MapCompanyExport(this CompanyExport value)
    {
        return CompanyExportMap.GetKey(value);
    }

    /// <summary>
    /// Only this parse checks its input before the lookup.
    /// </summary>
    internal static JobOrderState? ParseJobOrderState(this string value)
    {
        // Null, empty or whitespace-only input returns null without consulting JobOrderStateMap.
        // For example, "  " gives null, while any other string goes to GetValue.
        if (String.IsNullOrWhiteSpace(value))
        {
            return null;
        }
        return JobOrderStateMap.GetValue(value);
    }

    /// <summary>
    /// Writes the job order state back as a string code, which may be null.
    /// </summary>
    internal static string? MapJobOrderState(this JobOrderState value)
    {
        return JobOrderStateMap.GetKey(value);
    }

    /// <summary>
    /// Decimal places measure unit is int-coded and round-trips through one map.
    /// </summary>
    internal static DecimalPlacesMeasureUnit ParseDecimalPlacesMeasureUnit(this int value)
    {
        return DecimalPlacesMeasureUnitMap.GetValue(value);
    }

    internal static int MapDecimalPlacesMeasureUnit(this DecimalPlacesMeasureUnit value)
    {
        return DecimalPlacesMeasureUnitMap.GetKey(value);
    }

    /// <summary>
    /// String code to DefinitionSalePricePriceCalculation as a non-nullable enum.
    /// </summary>
    internal static DefinitionSalePricePriceCalculation ParseDefinitionSalePricePriceCalculation(this string value)
    {
        return DefinitionSalePricePriceCalculationMap.GetValue(value);
    }

    #endregion Public methods
}
