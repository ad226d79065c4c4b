// Stand-in for the invoicing-service SDK (not served here): code books, price list, stock, payments and batch models the callers use.
using System;
using IdokladSdk.Enums;

namespace IdokladSdk.Models.ReadOnly
{
    /// <summary>Which code books changed since a given time.</summary>
    public class CodeBooksChangesGetModel
    {
        public bool Bank { get; set; }
        public bool ConstantSymbols { get; set; }
        public bool Country { get; set; }
        public bool Currencies { get; set; }
        public bool ExchangeRates { get; set; }
        public bool PaymentOptions { get; set; }
        public bool VatCodes { get; set; }
        public bool VatRates { get; set; }
        public bool VatReverseChargeCodes { get; set; }
    }
}

namespace IdokladSdk.Models.ReadOnly.ConstantSymbol
{
    public class ConstantSymbolListGetModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
}

namespace IdokladSdk.Models.ReadOnly.Country
{
    public class CountryListGetModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameSlovak { get; set; }
    }
}

namespace IdokladSdk.Models.ReadOnly.Currency
{
    public class CurrencyListGetModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}

namespace IdokladSdk.Models.ReadOnly.PaymentOption
{
    public class PaymentOptionListGetModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}

namespace IdokladSdk.Models.Batch
{
    public class UpdateExportedModel
    {
        public int Id { get; set; }
        public ExportableEntityType EntityType { get; set; }
        public ExportedState Exported { get; set; }
    }
}

namespace IdokladSdk.Models.PriceListItem
{
    public class PriceListItemListGetModel
    {
        public int Id { get; set; }
        public string BarCode { get; set; }
        public string Code { get; set; }
        public int CurrencyId { get; set; }
        public bool IsStockItem { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public PriceType PriceType { get; set; }
        public decimal StockBalance { get; set; }
        public string Unit { get; set; }
        public VatRateType VatRateType { get; set; }
    }

    public class PriceListItemGetModel : PriceListItemListGetModel
    {
    }

    public class PriceListItemPostModel
    {
        public decimal Amount { get; set; }
        public string BarCode { get; set; }
        public string Code { get; set; }
        public int CurrencyId { get; set; }
        public decimal InitialStockBalance { get; set; }
        public bool IsStockItem { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public PriceType PriceType { get; set; }
        public string Unit { get; set; }
        public VatRateType VatRateType { get; set; }
    }

    public class PriceListItemPatchModel
    {
        public int Id { get; set; }
        public decimal Amount { get; set; }
        public string BarCode { get; set; }
        public string Code { get; set; }
        public int CurrencyId { get; set; }
        public bool IsStockItem { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public PriceType PriceType { get; set; }
        public string Unit { get; set; }
        public VatRateType VatRateType { get; set; }
    }
}

namespace IdokladSdk.Models.StockMovement
{
    public class StockMovementPostModel
    {
        public decimal Amount { get; set; }
        public DateTime DateOfMovement { get; set; }
        public string Note { get; set; }
        public int PriceListItemId { get; set; }
    }

    public class StockMovementGetModel : StockMovementPostModel
    {
        public int Id { get; set; }
    }
}

namespace IdokladSdk.Models.Payments
{
    public class PaymentDocumentGetModel
    {
        public int Id { get; set; }
        public DocumentType DocumentType { get; set; }
    }

    public class PaidDocumentGetModel
    {
        public int Id { get; set; }
    }

    public class SalesDocumentPaymentListGetModel
    {
        public int Id { get; set; }
        public PaidDocumentGetModel PaidDocument { get; set; }
        public PaymentDocumentGetModel PaymentDocument { get; set; }
    }
}

namespace IdokladSdk.Models.IssuedDocumentPayment
{
    public class IssuedDocumentPaymentPostModel
    {
        public DateTime DateOfPayment { get; set; }
        public DateTime DateOfVatApplication { get; set; }
        public int InvoiceId { get; set; }
        public decimal PaymentAmount { get; set; }
        public int PaymentOptionId { get; set; }
    }

    public class IssuedDocumentPaymentGetModel : IssuedDocumentPaymentPostModel
    {
        public int Id { get; set; }
        public int? CashVoucherId { get; set; }
    }
}

namespace IdokladSdk.Models.ReceivedDocumentPayments
{
    using IdokladSdk.Models.Payments;

    public class ReceivedDocumentPaymentPostModel
    {
        public DateTime DateOfPayment { get; set; }
        public DateTime DateOfVatApplication { get; set; }
        public int InvoiceId { get; set; }
        public decimal PaymentAmount { get; set; }
        public int PaymentOptionId { get; set; }
    }

    public class ReceivedDocumentPaymentGetModel : ReceivedDocumentPaymentPostModel
    {
        public int Id { get; set; }
        public PaymentDocumentGetModel PaymentDocument { get; set; }
    }

    public class ReceivedDocumentPaymentListGetModel : ReceivedDocumentPaymentGetModel
    {
    }
}
