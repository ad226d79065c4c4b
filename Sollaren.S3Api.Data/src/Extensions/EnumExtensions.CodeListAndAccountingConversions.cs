/*
 * Converts domain enums to and from the raw values used for them in stored or transmitted data by
 * delegating every call to a static map class named after the enum. Each Parse method calls the
 * map's GetValue to turn a raw key into an enum, and each Map method calls GetKey for the reverse,
 * so a round trip depends on one map holding both directions consistently. Raw keys are strings
 * for most enums, an int for EshopState, an sbyte for the three VAT control report and MOSS
 * classifications, and a bool for the two accounting item price types.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order.Parts;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.EnumMapping;

namespace Sollaren.S3Api.Data.Extensions;

internal static partial class EnumExtensions
{
    /// <summary>
    /// Only the enum-to-key direction exists for the plain DefinitionSalePricePriceCalculation,
    /// while the 2_5 variant below has its own map and both directions, so the two enum types need
    /// separate handling.
    /// </summary>
    internal static string MapDefinitionSalePricePriceCalculation(this DefinitionSalePricePriceCalculation value)
    {
        return DefinitionSalePricePriceCalculationMap.GetKey(value);
    }

    internal static DefinitionSalePricePriceCalculation2_5 ParseDefinitionSalePricePriceCalculation2_5(this string value)
    {
        return DefinitionSalePricePriceCalculation2_5Map.GetValue(value);
    }

    internal static string MapDefinitionSalePricePriceCalculation2_5(this DefinitionSalePricePriceCalculation2_5 value)
    {
        return DefinitionSalePricePriceCalculation2_5Map.GetKey(value);
    }

    internal static DefinitionSalePricePriceCalculationMode ParseDefinitionSalePricePriceCalculationMode(this string value)
    {
        return DefinitionSalePricePriceCalculationModeMap.GetValue(value);
    }

    internal static string MapDefinitionSalePricePriceCalculationMode(this DefinitionSalePricePriceCalculationMode value)
    {
        return DefinitionSalePricePriceCalculationModeMap.GetKey(value);
    }

    internal static DefinitionSalePricePriceCalculationMode2_5 ParseDefinitionSalePricePriceCalculationMode2_5(this string value)
    {
        return DefinitionSalePricePriceCalculationMode2_5Map.GetValue(value);
    }

    internal static string MapDefinitionSalePricePriceCalculationMode2_5(this DefinitionSalePricePriceCalculationMode2_5 value)
    {
        return DefinitionSalePricePriceCalculationMode2_5Map.GetKey(value);
    }

    /// <summary>
    /// EshopState keys are integers rather than strings, so both directions take and return int,
    /// and EshopStateMap.GetValue decides what an unrecognised int yields.
    /// </summary>
    internal static EshopState ParseEshopState(this int value)
    {
        return EshopStateMap.GetValue(value);
    }

    internal static int MapEshopState(this EshopState value)
    {
        return EshopStateMap.GetKey(value);
    }

    /// <summary>
    /// Unlike most Parse methods here, this returns a nullable enum, so callers must handle null
    /// coming back from ActivityDocumentTypeMap.GetValue.
    /// </summary>
    internal static ActivityDocumentType? ParseActivityDocumentType(this string value)
    {
        return ActivityDocumentTypeMap.GetValue(value);
    }

    internal static string MapActivityDocumentType(this ActivityDocumentType value)
    {
        return ActivityDocumentTypeMap.GetKey(value);
    }

    internal static NonMonetaryPaymentType ParseNonMonetaryPaymentType(this string value)
    {
        return NonMonetaryPaymentTypeMap.GetValue(value);
    }

    internal static string MapNonMonetaryPaymentType(this NonMonetaryPaymentType value)
    {
        return NonMonetaryPaymentTypeMap.GetKey(value);
    }

    /// <summary>
    /// Only serialisation exists for InStoreDocumentType, and this class has no matching Parse
    /// method.
    /// </summary>
    internal static string MapInStoreDocumentType(this InStoreDocumentType value)
    {
        return InStoreDocumentTypeMap.GetKey(value);
    }

    /// <summary>
    /// The method and map names carry a Type suffix that the parameter type lacks, and the key
    /// produced is a string.
    /// </summary>
    internal static string MapVatClassificationAssetsInfluenceType(this VatClassificationAssetsInfluence value)
    {
        return VatClassificationAssetsInfluenceTypeMap.GetKey(value);
    }

    /// <summary>
    /// This and the next two VAT classifications map to sbyte keys, so the result is a small signed
    /// integer rather than a string.
    /// </summary>
    internal static sbyte MapVatClassificationControlReportInsolvencyType(this VatClassificationControlReportInsolvency value)
    {
        return VatClassificationControlReportInsolvencyTypeMap.GetKey(value);
    }

    internal static sbyte MapVatClassificationControlReportRegimeType(this VatClassificationControlReportRegime value)
    {
        return VatClassificationControlReportRegimeTypeMap.GetKey(value);
    }

    internal static sbyte MapVatClassificationMossType(this VatClassificationMoss value)
    {
        return VatClassificationMossTypeMap.GetKey(value);
    }

    internal static JournalAccSourceDocumentType ParseJournalAccSourceDocumentType(this string value)
    {
        return JournalAccSourceDocumentTypeMap.GetValue(value);
    }

    internal static string MapJournalAccSourceDocumentType(this JournalAccSourceDocumentType value)
    {
        return JournalAccSourceDocumentTypeMap.GetKey(value);
    }

    /// <summary>
    /// Like the paid-document parser below, this returns a nullable enum and has no matching Map
    /// method in this class, so these two journal types are only read, never written, through it.
    /// </summary>
    internal static JournalTrSourceDocumentType? ParseJournalTrSourceDocumentType(this string value)
    {
        return JournalTrSourceDocumentTypeMap.GetValue(value);
    }

    internal static JournalTrPaidDocumentType? ParseJournalTrPaidDocumentType(this string value)
    {
        return JournalTrPaidDocumentTypeMap.GetValue(value);
    }

    internal static JournalTrType ParseJournalTrType(this string value)
    {
        return JournalTrTypeMap.GetValue(value);
    }

    internal static string MapJournalTrType(this JournalTrType value)
    {
        return JournalTrTypeMap.GetKey(value);
    }

    /// <summary>
    /// The price type is keyed by a bool, so at most two enum values can round-trip through this
    /// map, and CashVoucherAccountingItemPriceTypeMap defines which value true stands for.
    /// </summary>
    internal static CashVoucherAccountingItemPriceType ParseCashVoucherAccountingItemPriceType(this bool value)
    {
        return CashVoucherAccountingItemPriceTypeMap.GetValue(value);
    }

    internal static bool MapCashVoucherAccountingItemPriceType(this CashVoucherAccountingItemPriceType value)
    {
        return CashVoucherAccountingItemPriceTypeMap.GetKey(value);
    }

    /// <summary>
    /// Bank statement items use their own map, separate from the cash voucher one, even though both
    /// key on bool.
    /// </summary>
    internal static BankStatementAccountingItemPriceType ParseBankStatementAccountingItemPriceType(this bool value)
    {
        return BankStatementAccountingItemPriceTypeMap.GetValue(value);
    }

    internal static bool MapBankStatementAccountingItemPriceType(this BankStatementAccountingItemPriceType value)
    {
        return BankStatementAccountingItemPriceTypeMap.GetKey(value);
    }
}
