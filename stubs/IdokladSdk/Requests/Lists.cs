// Stand-in for the invoicing-service SDK (not served here): list requests, filters and sorts of each resource the callers list.
using System;
using System.Threading;
using System.Threading.Tasks;
using IdokladSdk.Clients;
using IdokladSdk.Enums;
using IdokladSdk.Requests.Core;
using IdokladSdk.Requests.Core.Modifiers.Filters;
using IdokladSdk.Requests.Core.Modifiers.Filters.Common;
using IdokladSdk.Requests.Core.Modifiers.Sort;
using IdokladSdk.Requests.Core.Modifiers.Sort.BasicSorts;
using IdokladSdk.Response;

namespace IdokladSdk.Requests.IssuedInvoice.Filter
{
    public class IssuedInvoiceFilter : IdFilter
    {
        public CompareFilterItem<DateTime> DateOfIssue { get; } = new CompareFilterItem<DateTime>("DateOfIssue");
        public CompareFilterItem<DateTime> DateOfTaxing { get; } = new CompareFilterItem<DateTime>("DateOfTaxing");
        public FilterItem<ExportedState> Exported { get; } = new FilterItem<ExportedState>("Exported");
        public FilterItem<PaymentStatus> PaymentStatus { get; } = new FilterItem<PaymentStatus>("PaymentStatus");
    }
}

namespace IdokladSdk.Requests.IssuedInvoice.Sort
{
    public class IssuedInvoiceSort : IdSort
    {
    }
}

namespace IdokladSdk.Requests.IssuedInvoice
{
    public class IssuedInvoiceList : BaseList<IssuedInvoiceList, IssuedInvoiceClient, IdokladSdk.Models.IssuedInvoice.IssuedInvoiceListGetModel, Filter.IssuedInvoiceFilter, Sort.IssuedInvoiceSort>
    {
        public IssuedInvoiceList(IssuedInvoiceClient client) : base(client)
        {
        }
    }
}

namespace IdokladSdk.Requests.CreditNote.Filter
{
    public class CreditNoteFilter : IdokladSdk.Requests.IssuedInvoice.Filter.IssuedInvoiceFilter
    {
    }
}

namespace IdokladSdk.Requests.CreditNote.Sort
{
    public class CreditNoteSort : IdSort
    {
    }
}

namespace IdokladSdk.Requests.CreditNote
{
    public class CreditNoteList : BaseList<CreditNoteList, CreditNoteClient, IdokladSdk.Models.CreditNote.CreditNoteListGetModel, Filter.CreditNoteFilter, Sort.CreditNoteSort>
    {
        public CreditNoteList(CreditNoteClient client) : base(client)
        {
        }
    }
}

namespace IdokladSdk.Requests.ProformaInvoice.Filter
{
    public class ProformaInvoiceFilter : IdokladSdk.Requests.IssuedInvoice.Filter.IssuedInvoiceFilter
    {
    }
}

namespace IdokladSdk.Requests.ProformaInvoice.Sort
{
    public class ProformaInvoiceSort : IdSort
    {
    }
}

namespace IdokladSdk.Requests.ProformaInvoice
{
    public class ProformaInvoiceList : BaseList<ProformaInvoiceList, ProformaInvoiceClient, IdokladSdk.Models.ProformaInvoice.ProformaInvoiceListGetModel, Filter.ProformaInvoiceFilter, Sort.ProformaInvoiceSort>
    {
        public ProformaInvoiceList(ProformaInvoiceClient client) : base(client)
        {
        }
    }
}

namespace IdokladSdk.Requests.ReceivedInvoice.Filter
{
    public class ReceivedInvoiceFilter : IdFilter
    {
        public CompareFilterItem<DateTime> DateOfReceiving { get; } = new CompareFilterItem<DateTime>("DateOfReceiving");
        public CompareFilterItem<DateTime> DateOfTaxing { get; } = new CompareFilterItem<DateTime>("DateOfTaxing");
        public FilterItem<ExportedState> Exported { get; } = new FilterItem<ExportedState>("Exported");
        public FilterItem<PaymentStatus> PaymentStatus { get; } = new FilterItem<PaymentStatus>("PaymentStatus");
    }
}

namespace IdokladSdk.Requests.ReceivedInvoice.Sort
{
    public class ReceivedInvoiceSort : IdSort
    {
    }
}

namespace IdokladSdk.Requests.ReceivedInvoice
{
    public class ReceivedInvoiceList : BaseList<ReceivedInvoiceList, ReceivedInvoiceClient, IdokladSdk.Models.ReceivedInvoice.ReceivedInvoiceListGetModel, Filter.ReceivedInvoiceFilter, Sort.ReceivedInvoiceSort>
    {
        public ReceivedInvoiceList(ReceivedInvoiceClient client) : base(client)
        {
        }
    }
}

namespace IdokladSdk.Requests.SalesReceipt.Filter
{
    public class SalesReceiptFilter : IdFilter
    {
        public CompareFilterItem<DateTime> DateOfIssue { get; } = new CompareFilterItem<DateTime>("DateOfIssue");
        public FilterItem<ExportedState> Exported { get; } = new FilterItem<ExportedState>("Exported");
    }
}

namespace IdokladSdk.Requests.SalesReceipt.Sort
{
    public class SalesReceiptSort : IdSort
    {
    }
}

namespace IdokladSdk.Requests.SalesReceipt
{
    public class SalesReceiptList : BaseList<SalesReceiptList, SalesReceiptClient, IdokladSdk.Models.SalesReceipt.SalesReceiptListGetModel, Filter.SalesReceiptFilter, Sort.SalesReceiptSort>
    {
        public SalesReceiptList(SalesReceiptClient client) : base(client)
        {
        }
    }
}

namespace IdokladSdk.Requests.CashVoucher.Filter
{
    public class CashVoucherFilter : IdFilter
    {
        public CompareFilterItem<DateTime> DateOfTransaction { get; } = new CompareFilterItem<DateTime>("DateOfTransaction");
        public FilterItem<bool> IsSummarySalesReceipt { get; } = new FilterItem<bool>("IsSummarySalesReceipt");
        public FilterItem<ExportedState> Exported { get; } = new FilterItem<ExportedState>("Exported");
    }
}

namespace IdokladSdk.Requests.CashVoucher.Sort
{
    public class CashVoucherSort : IdSort
    {
    }
}

namespace IdokladSdk.Requests.CashVoucher
{
    public class CashVoucherList : BaseList<CashVoucherList, CashVoucherClient, IdokladSdk.Models.CashVoucher.CashVoucherListGetModel, Filter.CashVoucherFilter, Sort.CashVoucherSort>
    {
        public CashVoucherList(CashVoucherClient client) : base(client)
        {
        }
    }
}

namespace IdokladSdk.Requests.IssuedTaxDocument.Filter
{
    public class IssuedTaxDocumentFilter : IdFilter
    {
        public CompareFilterItem<DateTime> DateOfIssue { get; } = new CompareFilterItem<DateTime>("DateOfIssue");
        public CompareFilterItem<DateTime> DateOfTaxing { get; } = new CompareFilterItem<DateTime>("DateOfTaxing");
        public FilterItem<ExportedState> Exported { get; } = new FilterItem<ExportedState>("Exported");
    }
}

namespace IdokladSdk.Requests.IssuedTaxDocument.Sort
{
    public class IssuedTaxDocumentSort : IdSort
    {
    }
}

namespace IdokladSdk.Requests.IssuedTaxDocument
{
    public class IssuedTaxDocumentList : BaseList<IssuedTaxDocumentList, IssuedTaxDocumentClient, IdokladSdk.Models.IssuedTaxDocument.List.IssuedTaxDocumentListGetModel, Filter.IssuedTaxDocumentFilter, Sort.IssuedTaxDocumentSort>
    {
        public IssuedTaxDocumentList(IssuedTaxDocumentClient client) : base(client)
        {
        }
    }
}

namespace IdokladSdk.Requests.PriceListItem.Filter
{
    public class PriceListItemFilter : IdFilter
    {
    }
}

namespace IdokladSdk.Requests.PriceListItem.Sort
{
    public class PriceListItemSort : IdSort
    {
    }
}

namespace IdokladSdk.Requests.PriceListItem
{
    public class PriceListItemList : BaseList<PriceListItemList, PriceListItemClient, IdokladSdk.Models.PriceListItem.PriceListItemListGetModel, Filter.PriceListItemFilter, Sort.PriceListItemSort>
    {
        public PriceListItemList(PriceListItemClient client) : base(client)
        {
        }
    }
}

namespace IdokladSdk.Requests.ConstantSymbol.Filter
{
    public class ConstantSymbolFilter : IdFilter
    {
    }
}

namespace IdokladSdk.Requests.ConstantSymbol.Sort
{
    public class ConstantSymbolSort : IdSort
    {
    }
}

namespace IdokladSdk.Requests.ConstantSymbol
{
    public class ConstantSymbolList : BaseList<ConstantSymbolList, ConstantSymbolClient, IdokladSdk.Models.ReadOnly.ConstantSymbol.ConstantSymbolListGetModel, Filter.ConstantSymbolFilter, Sort.ConstantSymbolSort>
    {
        public ConstantSymbolList(ConstantSymbolClient client) : base(client)
        {
        }
    }
}

namespace IdokladSdk.Requests.PaymentOption.Filter
{
    public class PaymentOptionFilter : IdFilter
    {
    }
}

namespace IdokladSdk.Requests.PaymentOption.Sort
{
    public class PaymentOptionSort : IdSort
    {
    }
}

namespace IdokladSdk.Requests.PaymentOption
{
    public class PaymentOptionList : BaseList<PaymentOptionList, PaymentOptionClient, IdokladSdk.Models.ReadOnly.PaymentOption.PaymentOptionListGetModel, Filter.PaymentOptionFilter, Sort.PaymentOptionSort>
    {
        public PaymentOptionList(PaymentOptionClient client) : base(client)
        {
        }
    }
}

namespace IdokladSdk.Requests.Currency.Filter
{
    public class CurrencyFilter : IdFilter
    {
    }
}

namespace IdokladSdk.Requests.Currency.Sort
{
    public class CurrencySort : IdSort
    {
    }
}

namespace IdokladSdk.Requests.Currency
{
    public class CurrencyList : BaseList<CurrencyList, CurrencyClient, IdokladSdk.Models.ReadOnly.Currency.CurrencyListGetModel, Filter.CurrencyFilter, Sort.CurrencySort>
    {
        public CurrencyList(CurrencyClient client) : base(client)
        {
        }
    }
}

namespace IdokladSdk.Requests.Country.Filter
{
    public class CountryFilter : IdFilter
    {
    }
}

namespace IdokladSdk.Requests.Country.Sort
{
    public class CountrySort : IdSort
    {
    }
}

namespace IdokladSdk.Requests.Country
{
    public class CountryList : BaseList<CountryList, CountryClient, IdokladSdk.Models.ReadOnly.Country.CountryListGetModel, Filter.CountryFilter, Sort.CountrySort>
    {
        public CountryList(CountryClient client) : base(client)
        {
        }
    }
}

namespace IdokladSdk.Requests.DocumentPayment.Sales.Filter
{
    public class SalesDocumentPaymentFilter : IdFilter
    {
        public ContainFilterItem<int> DocumentId { get; } = new ContainFilterItem<int>("DocumentId");
    }
}

namespace IdokladSdk.Requests.DocumentPayment.Sales.Sort
{
    public class SalesDocumentPaymentSort : IdSort
    {
    }
}

namespace IdokladSdk.Requests.DocumentPayment.Sales
{
    public class SalesDocumentPaymentList : BaseList<SalesDocumentPaymentList, SalesDocumentPaymentClient, IdokladSdk.Models.Payments.SalesDocumentPaymentListGetModel, Filter.SalesDocumentPaymentFilter, Sort.SalesDocumentPaymentSort>
    {
        public SalesDocumentPaymentList(SalesDocumentPaymentClient client) : base(client)
        {
        }

        /// <summary>Gets the page of the given kind of sales payments.</summary>
        public Task<ApiResult<Page<TResult>>> GetAsync<TResult>(Func<IdokladSdk.Models.Payments.SalesDocumentPaymentListGetModel, TResult> selector, DocumentPaymentSalesType type, CancellationToken cancellationToken = default)
        {
            Parameters["type"] = ((int)type).ToString();
            return GetAsync(selector, cancellationToken);
        }
    }
}

namespace IdokladSdk.Requests.ReceivedDocumentPayments.Filter
{
    public class ReceivedDocumentPaymentFilter : IdFilter
    {
        public ContainFilterItem<int> InvoiceId { get; } = new ContainFilterItem<int>("InvoiceId");
    }
}

namespace IdokladSdk.Requests.ReceivedDocumentPayments.Sort
{
    public class ReceivedDocumentPaymentSort : IdSort
    {
    }
}

namespace IdokladSdk.Requests.ReceivedDocumentPayments
{
    public class ReceivedDocumentPaymentList : BaseList<ReceivedDocumentPaymentList, ReceivedDocumentPaymentsClient, IdokladSdk.Models.ReceivedDocumentPayments.ReceivedDocumentPaymentListGetModel, Filter.ReceivedDocumentPaymentFilter, Sort.ReceivedDocumentPaymentSort>
    {
        public ReceivedDocumentPaymentList(ReceivedDocumentPaymentsClient client) : base(client)
        {
        }
    }
}
