// Stand-in for the invoicing-service SDK (not served here): document list models with the fields the callers read.
using System;
using System.Collections.Generic;
using IdokladSdk.Enums;
using IdokladSdk.Models.Common;
using IdokladSdk.Models.DeliveryAddress;
using IdokladSdk.Models.DocumentAddress;

namespace IdokladSdk.Models.IssuedInvoice
{
    public class IssuedInvoiceItemListGetModel : DocumentItemListGetModel
    {
        public int? InvoiceProformaId { get; set; }
    }

    public class IssuedInvoiceListGetModel
    {
        public int Id { get; set; }
        public int? ConstantSymbolId { get; set; }
        public int CurrencyId { get; set; }
        public DateTime DateOfAccountingEvent { get; set; }
        public DateTime DateOfIssue { get; set; }
        public DateTime DateOfMaturity { get; set; }
        public DateTime DateOfPayment { get; set; }
        public DateTime DateOfTaxing { get; set; }
        public DateTime DateOfVatApplication { get; set; }
        public DeliveryDocumentAddressGetModel DeliveryAddress { get; set; }
        public string Description { get; set; }
        public decimal DiscountPercentage { get; set; }
        public DiscountType DiscountType { get; set; }
        public string DocumentNumber { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal ExchangeRateAmount { get; set; }
        public ExportedState Exported { get; set; }
        public bool HasVatRegimeOss { get; set; }
        public List<IssuedInvoiceItemListGetModel> Items { get; set; } = new List<IssuedInvoiceItemListGetModel>();
        public string ItemsTextPrefix { get; set; }
        public string ItemsTextSuffix { get; set; }
        public string Note { get; set; }
        public string OrderNumber { get; set; }
        public DocumentAddressModel PartnerAddress { get; set; }
        public int PartnerId { get; set; }
        public int PaymentOptionId { get; set; }
        public PaymentStatus PaymentStatus { get; set; }
        public DocumentPricesGetModel Prices { get; set; } = new DocumentPricesGetModel();
        public string VariableSymbol { get; set; }
        public VatOnPayStatus VatOnPayStatus { get; set; }
    }
}

namespace IdokladSdk.Models.CreditNote
{
    public class CreditNoteItemListGetModel : DocumentItemListGetModel
    {
    }

    public class CreditNoteListGetModel
    {
        public int Id { get; set; }
        public int? ConstantSymbolId { get; set; }
        public int CreditedInvoiceId { get; set; }
        public string CreditNoteReason { get; set; }
        public int CurrencyId { get; set; }
        public DateTime DateOfAccountingEvent { get; set; }
        public DateTime DateOfIssue { get; set; }
        public DateTime DateOfLastReminder { get; set; }
        public DateTime DateOfMaturity { get; set; }
        public DateTime DateOfPayment { get; set; }
        public DateTime DateOfTaxing { get; set; }
        public DateTime DateOfVatApplication { get; set; }
        public DateTime? DateOfVatClaim { get; set; }
        public DeliveryDocumentAddressGetModel DeliveryAddress { get; set; }
        public string Description { get; set; }
        public decimal DiscountPercentage { get; set; }
        public DiscountType DiscountType { get; set; }
        public string DocumentNumber { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal ExchangeRateAmount { get; set; }
        public ExportedState Exported { get; set; }
        public bool HasVatRegimeOss { get; set; }
        public List<CreditNoteItemListGetModel> Items { get; set; } = new List<CreditNoteItemListGetModel>();
        public string ItemsTextPrefix { get; set; }
        public string ItemsTextSuffix { get; set; }
        public string Note { get; set; }
        public string OrderNumber { get; set; }
        public DocumentAddressModel PartnerAddress { get; set; }
        public int PartnerId { get; set; }
        public int PaymentOptionId { get; set; }
        public PaymentStatus PaymentStatus { get; set; }
        public DocumentPricesGetModel Prices { get; set; } = new DocumentPricesGetModel();
        public string VariableSymbol { get; set; }
        public VatOnPayStatus VatOnPayStatus { get; set; }
    }
}

namespace IdokladSdk.Models.ReceivedInvoice
{
    public class ReceivedInvoiceItemListGetModel : DocumentItemListGetModel
    {
        public decimal? CustomVatRate { get; set; }
        public bool HasCustomVatRate { get; set; }
    }

    public class ReceivedInvoiceListGetModel
    {
        public int Id { get; set; }
        public int CurrencyId { get; set; }
        public DateTime DateOfAccountingEvent { get; set; }
        public DateTime? DateOfIssue { get; set; }
        public DateTime DateOfMaturity { get; set; }
        public DateTime? DateOfPayment { get; set; }
        public DateTime DateOfReceiving { get; set; }
        public DateTime? DateOfTaxing { get; set; }
        public DateTime DateOfVatApplication { get; set; }
        public string Description { get; set; }
        public string DocumentNumber { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal ExchangeRateAmount { get; set; }
        public ExportedState Exported { get; set; }
        public List<ReceivedInvoiceItemListGetModel> Items { get; set; } = new List<ReceivedInvoiceItemListGetModel>();
        public string Note { get; set; }
        public string OrderNumber { get; set; }
        public DocumentAddressModel PartnerAddress { get; set; }
        public int PartnerId { get; set; }
        public int PaymentOptionId { get; set; }
        public PaymentStatus PaymentStatus { get; set; }
        public DocumentPricesGetModel Prices { get; set; } = new DocumentPricesGetModel();
        public string ReceivedDocumentNumber { get; set; }
        public string VariableSymbol { get; set; }
        public VatOnPayStatus VatOnPayStatus { get; set; }
    }
}

namespace IdokladSdk.Models.SalesReceipt
{
    public class SalesReceiptItemListGetModel : DocumentItemListGetModel
    {
        public int? CashVoucherItemId { get; set; }
    }

    public class SalesReceiptPaymentPricesGetModel
    {
        public decimal PaymentAmount { get; set; }
        public decimal PaymentAmountHc { get; set; }
    }

    public class SalesReceiptPaymentListGetModel
    {
        public int PaymentOptionId { get; set; }
        public SalesReceiptPaymentPricesGetModel Prices { get; set; } = new SalesReceiptPaymentPricesGetModel();
    }

    public class SalesReceiptListGetModel
    {
        public int Id { get; set; }
        public int CurrencyId { get; set; }
        public DateTime DateOfAccountingEvent { get; set; }
        public DateTime DateOfCreation { get; set; }
        public DateTime DateOfIssue { get; set; }
        public DateTime DateOfTaxing { get; set; }
        public DeliveryDocumentAddressGetModel DeliveryAddress { get; set; }
        public string Description { get; set; }
        public string DocumentNumber { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal ExchangeRateAmount { get; set; }
        public ExportedState Exported { get; set; }
        public List<SalesReceiptItemListGetModel> Items { get; set; } = new List<SalesReceiptItemListGetModel>();
        public string Name { get; set; }
        public string Note { get; set; }
        public string OrderNumber { get; set; }
        public DocumentAddressModel PartnerAddress { get; set; }
        public int? PartnerId { get; set; }
        public int PaymentOptionId { get; set; }
        public List<SalesReceiptPaymentListGetModel> Payments { get; set; } = new List<SalesReceiptPaymentListGetModel>();
        public DocumentPricesGetModel Prices { get; set; } = new DocumentPricesGetModel();
        public string VariableSymbol { get; set; }
    }
}

namespace IdokladSdk.Models.CashVoucher
{
    public class CashVoucherItemListGetModel : DocumentItemListGetModel
    {
        public int? IssuedTaxDocumentId { get; set; }
        public decimal Price { get; set; }
        public CashVoucherItemStatus Status { get; set; }
    }

    public class CashVoucherListGetModel
    {
        public int Id { get; set; }
        public int? InvoiceId { get; set; }
        public int CurrencyId { get; set; }
        public DateTime DateOfTransaction { get; set; }
        public string DocumentNumber { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal ExchangeRateAmount { get; set; }
        public ExportedState Exported { get; set; }
        public bool IsSummarySalesReceipt { get; set; }
        public List<CashVoucherItemListGetModel> Items { get; set; } = new List<CashVoucherItemListGetModel>();
        public MovementType MovementType { get; set; }
        public string Name { get; set; }
        public DocumentAddressModel PartnerAddress { get; set; }
        public int? PartnerId { get; set; }
        public string Person { get; set; }
        public DocumentPricesGetModel Prices { get; set; } = new DocumentPricesGetModel();
        public string VariableSymbol { get; set; }
    }
}

namespace IdokladSdk.Models.ProformaInvoice
{
    public class ProformaInvoiceItemListGetModel : DocumentItemListGetModel
    {
    }

    public class ProformaInvoiceListGetModel
    {
        public int Id { get; set; }
        public int? AccountedByInvoiceId { get; set; }
        public int? ConstantSymbolId { get; set; }
        public int CurrencyId { get; set; }
        public DateTime DateOfIssue { get; set; }
        public DateTime DateOfMaturity { get; set; }
        public DeliveryDocumentAddressGetModel DeliveryAddress { get; set; }
        public string Description { get; set; }
        public string DocumentNumber { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal ExchangeRateAmount { get; set; }
        public ExportedState Exported { get; set; }
        public List<ProformaInvoiceItemListGetModel> Items { get; set; } = new List<ProformaInvoiceItemListGetModel>();
        public string ItemsTextPrefix { get; set; }
        public string ItemsTextSuffix { get; set; }
        public string Note { get; set; }
        public string OrderNumber { get; set; }
        public DocumentAddressModel PartnerAddress { get; set; }
        public int PartnerId { get; set; }
        public int PaymentOptionId { get; set; }
        public PaymentStatus PaymentStatus { get; set; }
        public DocumentPricesGetModel Prices { get; set; } = new DocumentPricesGetModel();
        public string VariableSymbol { get; set; }
        public VatOnPayStatus VatOnPayStatus { get; set; }
    }
}

namespace IdokladSdk.Models.IssuedTaxDocument.List
{
    public class IssuedTaxDocumentItemListGetModel : DocumentItemListGetModel
    {
    }

    public class IssuedTaxDocumentListGetModel
    {
        public int Id { get; set; }
        public int? AccountedByInvoiceId { get; set; }
        public int CurrencyId { get; set; }
        public DateTime DateOfAccountingEvent { get; set; }
        public DateTime DateOfIssue { get; set; }
        public DateTime DateOfTaxing { get; set; }
        public string DocumentNumber { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal ExchangeRateAmount { get; set; }
        public ExportedState Exported { get; set; }
        public List<IssuedTaxDocumentItemListGetModel> Items { get; set; } = new List<IssuedTaxDocumentItemListGetModel>();
        public DocumentAddressModel PartnerAddress { get; set; }
        public int PartnerId { get; set; }
        public DocumentPricesGetModel Prices { get; set; } = new DocumentPricesGetModel();
        public int ProformaInvoiceId { get; set; }
        public string VariableSymbol { get; set; }
    }
}
