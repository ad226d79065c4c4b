/*
 * Fetches one page at a time of five kinds of iDoklad documents through the shared static
 * GlobalsClass.DokladApi client: issued invoices, issued tax documents, proforma invoices,
 * received invoices and sales receipts. Each method builds the same request chain: page number,
 * page size, a filter, an ascending sort on Id, and a selector naming the fields copied into the
 * list model. It then awaits the call and passes the response through CheckResult before returning
 * the page. A caller reads a whole collection by calling one method with rising page numbers and
 * an unchanged page size.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization; // Přidáno pro XML manipulaci
using System.Threading.Tasks;
using IdokladSdk;
using IdokladSdk.Requests.IssuedInvoice;
using IdokladSdk.Requests.ReceivedInvoice;
using IdokladSdk.Requests.SalesReceipt;
using IdokladSdk.Response.Extensions;
using IdokladSdk.Requests.Core;
using System.Web; // Přidáno pro HttpUtility.HtmlDecode
using System.Net.Http; // Přidáno pro HttpClient
using System.Net.Http.Headers; // Přidáno pro AuthenticationHeaderValue
using System.Text.Json; // Přidáno pro JsonSerializer

namespace MonS3DLL
{
    internal partial class iDokladClass
    {
        /// <summary>
        /// Returns one page of issued invoices, filtered by IssuedInvoiceListFilter. The selector
        /// copies only the properties it lists into a fresh IssuedInvoiceListGetModel, so any
        /// property of that model not named here keeps its default value in the result. A field
        /// that callers need must be added to this initializer. Example: with page 3 and pageSize
        /// 50, and pages counted from 1, the call yields the invoices at positions 101 to 150 of
        /// the filtered set in Id order.
        /// </summary>
        private static async Task<IdokladSdk.Response.Page<IdokladSdk.Models.IssuedInvoice.IssuedInvoiceListGetModel>> IssuedInvoiceClient_ListAsync(int page, int pageSize)
        {
            // Sorting by Id ascending fixes the order of records, so successive calls with rising
            // page numbers neither repeat nor skip a record while the filtered set stays
            // unchanged. Without the sort, page boundaries could move between calls.
            var list = await GlobalsClass.DokladApi.IssuedInvoiceClient.List()
                .Page(page)
                .PageSize(pageSize)
                .Filter(IssuedInvoiceListFilter)
                .Sort(x => x.Id.Asc())
                .GetAsync(c => new IdokladSdk.Models.IssuedInvoice.IssuedInvoiceListGetModel()
                {
                    ConstantSymbolId = c.ConstantSymbolId,
                    CurrencyId = c.CurrencyId,
                    DateOfAccountingEvent = c.DateOfAccountingEvent,
                    DateOfIssue = c.DateOfIssue,
                    DateOfMaturity = c.DateOfMaturity,
                    DateOfPayment = c.DateOfPayment,
                    DateOfTaxing = c.DateOfTaxing,
                    DateOfVatApplication = c.DateOfVatApplication,
                    DeliveryAddress = c.DeliveryAddress,
                    Description = c.Description,
                    DiscountPercentage = c.DiscountPercentage,
                    DiscountType = c.DiscountType,
                    DocumentNumber = c.DocumentNumber,
                    ExchangeRate = c.ExchangeRate,
                    ExchangeRateAmount = c.ExchangeRateAmount,
                    Exported = c.Exported,
                    HasVatRegimeOss = c.HasVatRegimeOss,
                    Id = c.Id,
                    Items = c.Items,
                    ItemsTextPrefix = c.ItemsTextPrefix,
                    ItemsTextSuffix = c.ItemsTextSuffix,
                    Note = c.Note,
                    OrderNumber = c.OrderNumber,
                    PartnerAddress = c.PartnerAddress,
                    PartnerId = c.PartnerId,
                    PaymentOptionId = c.PaymentOptionId,
                    PaymentStatus = c.PaymentStatus,
                    Prices = c.Prices,
                    VariableSymbol = c.VariableSymbol,
                    VatOnPayStatus = c.VatOnPayStatus
                }).CheckResult();
            // list holds what CheckResult produced from the awaited response, and its type is the
            // Page this method returns. The response is therefore unwrapped here, and callers
            // handle only the page.
            return list;
        }

        /// <summary>
        /// Returns one page of issued tax documents, filtered by IssuedTaxDocumentListFilter and
        /// ordered by Id like the other lists. The selector requests fewer fields than the issued
        /// invoice list, and it includes ProformaInvoiceId. Every model property left out of the
        /// initializer stays at its default, so code reading this page must not expect values such
        /// as payment dates.
        /// </summary>
        private static async Task<IdokladSdk.Response.Page<IdokladSdk.Models.IssuedTaxDocument.List.IssuedTaxDocumentListGetModel>> IssuedTaxDocumentClient_ListAsync(int page, int pageSize)
        {
            // page and pageSize are passed through unchanged, with no check here for zero or
            // negative values. Whatever the SDK or the service does with such input applies
            // directly.
            var list = await GlobalsClass.DokladApi.IssuedTaxDocumentClient.List()
                .Page(page)
                .PageSize(pageSize)
                .Filter(IssuedTaxDocumentListFilter)
                .Sort(x => x.Id.Asc())
                .GetAsync(c => new IdokladSdk.Models.IssuedTaxDocument.List.IssuedTaxDocumentListGetModel()
                {
                    CurrencyId = c.CurrencyId,
                    DateOfAccountingEvent = c.DateOfAccountingEvent,
                    DateOfIssue = c.DateOfIssue,
                    DateOfTaxing = c.DateOfTaxing,
                    DocumentNumber = c.DocumentNumber,
                    ExchangeRate = c.ExchangeRate,
                    ExchangeRateAmount = c.ExchangeRateAmount,
                    Id = c.Id,
                    ProformaInvoiceId = c.ProformaInvoiceId,
                    Items = c.Items,
                    PartnerAddress = c.PartnerAddress,
                    PartnerId = c.PartnerId,
                    Prices = c.Prices,
                    VariableSymbol = c.VariableSymbol
                }).CheckResult();
            return list;
        }

        /// <summary>
        /// Returns one page of proforma invoices, filtered by ProformaInvoiceListFilter. Along with
        /// the usual partner, item, price and symbol fields, the selector copies
        /// AccountedByInvoiceId. It requests no taxing or payment dates, so those stay at their
        /// defaults in each returned model.
        /// </summary>
        private static async Task<IdokladSdk.Response.Page<IdokladSdk.Models.ProformaInvoice.ProformaInvoiceListGetModel>> ProformaInvoiceClient_ListAsync(int page, int pageSize)
        {
            // Uses the same paging and Id ordering as the other lists, so the same loop over page
            // numbers works for every document kind in this partial class.
            var list = await GlobalsClass.DokladApi.ProformaInvoiceClient.List()
                .Page(page)
                .PageSize(pageSize)
                .Filter(ProformaInvoiceListFilter)
                .Sort(x => x.Id.Asc())
                .GetAsync(c => new IdokladSdk.Models.ProformaInvoice.ProformaInvoiceListGetModel()
                {
                    AccountedByInvoiceId = c.AccountedByInvoiceId,
                    ConstantSymbolId = c.ConstantSymbolId,
                    CurrencyId = c.CurrencyId,
                    DateOfIssue = c.DateOfIssue,
                    DateOfMaturity = c.DateOfMaturity,
                    DeliveryAddress = c.DeliveryAddress,
                    Description = c.Description,
                    DocumentNumber = c.DocumentNumber,
                    ExchangeRate = c.ExchangeRate,
                    ExchangeRateAmount = c.ExchangeRateAmount,
                    Id = c.Id,
                    Items = c.Items,
                    ItemsTextPrefix = c.ItemsTextPrefix,
                    ItemsTextSuffix = c.ItemsTextSuffix,
                    Note = c.Note,
                    OrderNumber = c.OrderNumber,
                    PartnerAddress = c.PartnerAddress,
                    PartnerId = c.PartnerId,
                    PaymentOptionId = c.PaymentOptionId,
                    Prices = c.Prices,
                    VariableSymbol = c.VariableSymbol
                }).CheckResult();
            return list;
        }

        /// <summary>
        /// Returns one page of received invoices, filtered by ReceivedInvoiceListFilter. The
        /// selector keeps ReceivedDocumentNumber next to DocumentNumber, and DateOfReceiving next
        /// to the other dates. Payment and VAT-on-pay status are copied as well, as in the issued
        /// invoice list, so both invoice directions carry comparable status fields.
        /// </summary>
        private static async Task<IdokladSdk.Response.Page<IdokladSdk.Models.ReceivedInvoice.ReceivedInvoiceListGetModel>> ReceivedInvoiceClient_ListAsync(int page, int pageSize)
        {
            var list = await GlobalsClass.DokladApi.ReceivedInvoiceClient.List()
                .Page(page)
                .PageSize(pageSize)
                .Filter(ReceivedInvoiceListFilter)
                .Sort(x => x.Id.Asc())
                .GetAsync(c => new IdokladSdk.Models.ReceivedInvoice.ReceivedInvoiceListGetModel()
                {
                    CurrencyId = c.CurrencyId,
                    DateOfAccountingEvent = c.DateOfAccountingEvent,
                    DateOfIssue = c.DateOfIssue,
                    DateOfMaturity = c.DateOfMaturity,
                    DateOfPayment = c.DateOfPayment,
                    DateOfReceiving = c.DateOfReceiving,
                    DateOfTaxing = c.DateOfTaxing,
                    DateOfVatApplication = c.DateOfVatApplication,
                    Description = c.Description,
                    DocumentNumber = c.DocumentNumber,
                    ExchangeRate = c.ExchangeRate,
                    ExchangeRateAmount = c.ExchangeRateAmount,
                    Exported = c.Exported,
                    Id = c.Id,
                    Items = c.Items,
                    Note = c.Note,
                    OrderNumber = c.OrderNumber,
                    PartnerAddress = c.PartnerAddress,
                    PartnerId = c.PartnerId,
                    PaymentOptionId = c.PaymentOptionId,
                    PaymentStatus = c.PaymentStatus,
                    Prices = c.Prices,
                    ReceivedDocumentNumber = c.ReceivedDocumentNumber,
                    VariableSymbol = c.VariableSymbol,
                    VatOnPayStatus = c.VatOnPayStatus
                }).CheckResult();
            return list;
        }

        /// <summary>
        /// Returns one page of sales receipts. Unlike the four other list methods, it uses no named
        /// filter member: its filter lambda returns null. The selector copies DateOfCreation where
        /// the invoice lists copy DateOfIssue.
        /// </summary>
        private static async Task<IdokladSdk.Response.Page<IdokladSdk.Models.SalesReceipt.SalesReceiptListGetModel>> SalesReceiptClient_ListAsync(int page, int pageSize)
        {
            // Ordering by Id keeps receipt pages in the same fixed order as the other lists, so a
            // caller can page through receipts with the same loop.
            var list = await GlobalsClass.DokladApi.SalesReceiptClient.List()
                .Page(page)
                .PageSize(pageSize)
                .Filter(filter => null)
                .Sort(x => x.Id.Asc())
                .GetAsync(c => new IdokladSdk.Models.SalesReceipt.SalesReceiptListGetModel()
                {
                    CurrencyId = c.CurrencyId,
                    DateOfAccountingEvent = c.DateOfAccountingEvent,
                    DateOfCreation = c.DateOfCreation,
                    DateOfTaxing = c.DateOfTaxing,
                    DeliveryAddress = c.DeliveryAddress,
                    Description = c.Description,
                    DocumentNumber = c.DocumentNumber,
                    ExchangeRate = c.ExchangeRate,
                    ExchangeRateAmount = c.ExchangeRateAmount,
                    Id = c.Id,
                    Items = c.Items,
                    Note = c.Note,
                    OrderNumber = c.OrderNumber,
                    PartnerAddress = c.PartnerAddress,
                    PartnerId = c.PartnerId,
                    PaymentOptionId = c.PaymentOptionId,
                    Prices = c.Prices,
                    VariableSymbol = c.VariableSymbol
                }).CheckResult();
            return list;
        }

    }
}
