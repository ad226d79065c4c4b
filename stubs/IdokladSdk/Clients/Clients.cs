// Stand-in for the invoicing-service SDK (not served here): the service's resources as clients, and the root API object giving them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IdokladSdk.Clients;
using IdokladSdk.Models.Batch;
using IdokladSdk.Models.Common;
using IdokladSdk.Models.IssuedDocumentPayment;
using IdokladSdk.Models.PriceListItem;
using IdokladSdk.Models.ReadOnly;
using IdokladSdk.Models.ReceivedDocumentPayments;
using IdokladSdk.Models.StockMovement;
using IdokladSdk.Requests.CashVoucher;
using IdokladSdk.Requests.ConstantSymbol;
using IdokladSdk.Requests.Country;
using IdokladSdk.Requests.CreditNote;
using IdokladSdk.Requests.Currency;
using IdokladSdk.Requests.DocumentPayment.Sales;
using IdokladSdk.Requests.IssuedInvoice;
using IdokladSdk.Requests.IssuedTaxDocument;
using IdokladSdk.Requests.PaymentOption;
using IdokladSdk.Requests.PriceListItem;
using IdokladSdk.Requests.ProformaInvoice;
using IdokladSdk.Requests.ReceivedDocumentPayments;
using IdokladSdk.Requests.ReceivedInvoice;
using IdokladSdk.Requests.SalesReceipt;
using IdokladSdk.Response;

namespace IdokladSdk.Clients
{
    public class IssuedInvoiceClient : BaseClient
    {
        public IssuedInvoiceClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/IssuedInvoices";
        public IssuedInvoiceList List() => new IssuedInvoiceList(this);
    }

    public class CreditNoteClient : BaseClient
    {
        public CreditNoteClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/CreditNotes";
        public CreditNoteList List() => new CreditNoteList(this);
    }

    public class ReceivedInvoiceClient : BaseClient
    {
        public ReceivedInvoiceClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/ReceivedInvoices";
        public ReceivedInvoiceList List() => new ReceivedInvoiceList(this);
    }

    public class SalesReceiptClient : BaseClient
    {
        public SalesReceiptClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/SalesReceipts";
        public SalesReceiptList List() => new SalesReceiptList(this);
    }

    public class CashVoucherClient : BaseClient
    {
        public CashVoucherClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/CashVouchers";
        public CashVoucherList List() => new CashVoucherList(this);
    }

    public class ProformaInvoiceClient : BaseClient
    {
        public ProformaInvoiceClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/ProformaInvoices";
        public ProformaInvoiceList List() => new ProformaInvoiceList(this);
    }

    public class IssuedTaxDocumentClient : BaseClient
    {
        public IssuedTaxDocumentClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/IssuedTaxDocuments";
        public IssuedTaxDocumentList List() => new IssuedTaxDocumentList(this);
    }

    public class ConstantSymbolClient : BaseClient
    {
        public ConstantSymbolClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/ConstantSymbols";
        public ConstantSymbolList List() => new ConstantSymbolList(this);
    }

    public class PaymentOptionClient : BaseClient
    {
        public PaymentOptionClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/PaymentOptions";
        public PaymentOptionList List() => new PaymentOptionList(this);
    }

    public class CurrencyClient : BaseClient
    {
        public CurrencyClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/Currencies";
        public CurrencyList List() => new CurrencyList(this);
    }

    public class CountryClient : BaseClient
    {
        public CountryClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/Countries";
        public CountryList List() => new CountryList(this);
    }

    public class SystemClient : BaseClient
    {
        public SystemClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/System";

        /// <summary>Which code books changed after the given time.</summary>
        public CodeBooksChangesRequest CodeBooksChanges(DateTime lastCheck) => new CodeBooksChangesRequest(this, lastCheck);

        internal Task<ApiResult<CodeBooksChangesGetModel>> GetCodeBooksChangesAsync(DateTime lastCheck, CancellationToken cancellationToken)
        {
            return GetAsync<CodeBooksChangesGetModel>(ResourceUrl + "/CodeBooksChanges",
                new Dictionary<string, string> { ["lastCheck"] = lastCheck.ToString("o") }, cancellationToken);
        }
    }

    public class CodeBooksChangesRequest
    {
        private readonly SystemClient _client;
        private readonly DateTime _lastCheck;

        internal CodeBooksChangesRequest(SystemClient client, DateTime lastCheck)
        {
            _client = client;
            _lastCheck = lastCheck;
        }

        public Task<ApiResult<CodeBooksChangesGetModel>> GetAsync(CancellationToken cancellationToken = default)
        {
            return _client.GetCodeBooksChangesAsync(_lastCheck, cancellationToken);
        }
    }

    /// <summary>Marks many documents of any kind as exported (or not) in one call.</summary>
    public class BatchClient : BaseClient
    {
        public BatchClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/Batch";

        public Task<ApiBatchResult<bool>> UpdateAsync(IList<UpdateExportedModel> models, CancellationToken cancellationToken = default)
        {
            return PatchAsync<UpdateExportedModel, bool>(ResourceUrl + "/Exported", models, cancellationToken);
        }
    }

    public class PriceListItemClient : BaseClient
    {
        public PriceListItemClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/PriceListItems";
        public PriceListItemList List() => new PriceListItemList(this);

        public Task<ApiBatchResult<PriceListItemGetModel>> PostAsync(IList<PriceListItemPostModel> models, CancellationToken cancellationToken = default)
        {
            return PostAsync<PriceListItemPostModel, PriceListItemGetModel>(ResourceUrl + "/Batch", models, cancellationToken);
        }

        public Task<ApiBatchResult<PriceListItemGetModel>> UpdateAsync(IList<PriceListItemPatchModel> models, CancellationToken cancellationToken = default)
        {
            return PatchAsync<PriceListItemPatchModel, PriceListItemGetModel>(ResourceUrl + "/Batch", models, cancellationToken);
        }

        /// <summary>Deletes the items; a stock item with stock movements goes only when deleteStockMovements is set (its movements go with it).</summary>
        public Task<ApiBatchResult<DeleteResultModel>> DeleteAsync(IList<int> ids, bool deleteStockMovements = false, CancellationToken cancellationToken = default)
        {
            return DeleteAsync<DeleteResultModel>(ResourceUrl + "/Batch?ids=" + string.Join(",", ids) + "&deleteStockMovements=" + (deleteStockMovements ? "true" : "false"), cancellationToken);
        }
    }

    public class StockMovementClient : BaseClient
    {
        public StockMovementClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/StockMovements";

        public Task<ApiBatchResult<StockMovementGetModel>> PostAsync(IList<StockMovementPostModel> models, CancellationToken cancellationToken = default)
        {
            return PostAsync<StockMovementPostModel, StockMovementGetModel>(ResourceUrl + "/Batch", models, cancellationToken);
        }
    }

    public class IssuedDocumentPaymentClient : BaseClient
    {
        public IssuedDocumentPaymentClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/IssuedDocumentPayments";

        public Task<ApiBatchResult<IssuedDocumentPaymentGetModel>> PostAsync(IList<IssuedDocumentPaymentPostModel> models, CancellationToken cancellationToken = default)
        {
            return PostAsync<IssuedDocumentPaymentPostModel, IssuedDocumentPaymentGetModel>(ResourceUrl + "/Batch", models, cancellationToken);
        }

        public Task<ApiBatchResult<DeleteResultModel>> DeleteAsync(IList<int> ids, CancellationToken cancellationToken = default)
        {
            return DeleteAsync<DeleteResultModel>(ResourceUrl + "/Batch?ids=" + string.Join(",", ids), cancellationToken);
        }
    }

    public class ReceivedDocumentPaymentsClient : BaseClient
    {
        public ReceivedDocumentPaymentsClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/ReceivedDocumentPayments";
        public ReceivedDocumentPaymentList List() => new ReceivedDocumentPaymentList(this);

        public Task<ApiBatchResult<ReceivedDocumentPaymentGetModel>> PostAsync(IList<ReceivedDocumentPaymentPostModel> models, CancellationToken cancellationToken = default)
        {
            return PostAsync<ReceivedDocumentPaymentPostModel, ReceivedDocumentPaymentGetModel>(ResourceUrl + "/Batch", models, cancellationToken);
        }

        public Task<ApiBatchResult<DeleteResultModel>> DeleteAsync(IList<int> ids, CancellationToken cancellationToken = default)
        {
            return DeleteAsync<DeleteResultModel>(ResourceUrl + "/Batch?ids=" + string.Join(",", ids), cancellationToken);
        }
    }

    /// <summary>Payments of sales documents (issued invoices, sales receipts).</summary>
    public class SalesDocumentPaymentClient : BaseClient
    {
        public SalesDocumentPaymentClient(ApiContext apiContext) : base(apiContext) { }
        public override string ResourceUrl { get; } = "/DocumentPayments/Sales";
        public SalesDocumentPaymentList List() => new SalesDocumentPaymentList(this);
    }

    public class DocumentPaymentClient
    {
        public DocumentPaymentClient(ApiContext apiContext)
        {
            Sales = new SalesDocumentPaymentClient(apiContext);
        }

        public SalesDocumentPaymentClient Sales { get; }
    }
}

namespace IdokladSdk
{
    public partial class DokladApi
    {
        private readonly Dictionary<Type, object> _clients = new Dictionary<Type, object>();

        private T Client<T>(Func<ApiContext, T> create)
        {
            if (!_clients.TryGetValue(typeof(T), out var client))
                _clients[typeof(T)] = client = create(ApiContext);
            return (T)client;
        }

        public IssuedInvoiceClient IssuedInvoiceClient => Client(c => new IssuedInvoiceClient(c));
        public CreditNoteClient CreditNoteClient => Client(c => new CreditNoteClient(c));
        public ReceivedInvoiceClient ReceivedInvoiceClient => Client(c => new ReceivedInvoiceClient(c));
        public SalesReceiptClient SalesReceiptClient => Client(c => new SalesReceiptClient(c));
        public CashVoucherClient CashVoucherClient => Client(c => new CashVoucherClient(c));
        public ProformaInvoiceClient ProformaInvoiceClient => Client(c => new ProformaInvoiceClient(c));
        public IssuedTaxDocumentClient IssuedTaxDocumentClient => Client(c => new IssuedTaxDocumentClient(c));
        public ConstantSymbolClient ConstantSymbolClient => Client(c => new ConstantSymbolClient(c));
        public PaymentOptionClient PaymentOptionClient => Client(c => new PaymentOptionClient(c));
        public CurrencyClient CurrencyClient => Client(c => new CurrencyClient(c));
        public CountryClient CountryClient => Client(c => new CountryClient(c));
        public SystemClient SystemClient => Client(c => new SystemClient(c));
        public BatchClient BatchClient => Client(c => new BatchClient(c));
        public PriceListItemClient PriceListItemClient => Client(c => new PriceListItemClient(c));
        public StockMovementClient StockMovementClient => Client(c => new StockMovementClient(c));
        public IssuedDocumentPaymentClient IssuedDocumentPaymentClient => Client(c => new IssuedDocumentPaymentClient(c));
        public ReceivedDocumentPaymentsClient ReceivedDocumentPaymentsClient => Client(c => new ReceivedDocumentPaymentsClient(c));
        public DocumentPaymentClient DocumentPaymentClient => Client(c => new DocumentPaymentClient(c));
    }
}
