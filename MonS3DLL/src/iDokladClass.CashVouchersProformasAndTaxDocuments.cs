/*
 * Connects a caller that talks through a ParserClass stream with the iDoklad API through
 * IdokladSdk. Each entry point starts with ClearErrInfo, reads its arguments from the Parser in a
 * fixed order, runs an async SDK wrapper synchronously through .Result, and writes error info
 * followed by its results back into the same Parser. On any exception it writes only the error
 * info, through SetErrAndInsertErrInfo. The list functions store their filter arguments in
 * class-level static fields before making the request, and they return a single page as an XML
 * string together with the total page count, so the caller does the paging. Received payments are
 * posted in batches of 50, and each outcome is paired with the caller's own payment id. The
 * handleApiResult and handleBatchResult delegates turn non-OK SDK results into IdoklS3Exception.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IdokladSdk.Enums;
using IdokladSdk.Models.ReceivedDocumentPayments;
using IdokladSdk.Models;
using System.Net;
using System.Linq;
using IdokladSdk;
using IdokladSdk.Response;
using IdokladSdk.Response.Extensions;
using IdokladSdk.Exceptions;
using IdokladSdk.Models.PriceListItem;

using System.Security.Cryptography.X509Certificates;
using System.Net.Http;
using System.Text.Json;
using IdokladSdk.Requests.Core.Extensions;
using System.Xml;
using System.Windows.Forms;
using IdokladSdk.Models.ProformaInvoice;
using IdokladSdk.Models.DeliveryAddress;
using IdokladSdk.Models.CashVoucher;
using IdokladSdk.Models.IssuedTaxDocument;
using IdokladSdk.Models.IssuedTaxDocument.List;

namespace MonS3DLL
{
    partial class iDokladClass
    {
        #region Konstanty
        /// <summary>
        /// January 1 of the year ciIDokladRokNula, computed once when the type is initialized and
        /// shared as a read-only base date.
        /// </summary>
        public static readonly DateTime cdtIDokladDatumRokNula = new DateTime(ciIDokladRokNula, 1, 1);
        #endregion
        #region Funkce pro volani z prispevku

        #region FuncIDokladChooseAgenda
        /// <summary>
        /// Runs the async agenda selection and waits for it, then hands back either the token it
        /// returned or the caller's existing refresh token. It returns true on success. On failure
        /// it returns false, puts the logged exception text into Choosen.textChyby through the ref
        /// parameter, and still returns a usable token.
        /// </summary>
        static bool FuncIDokladChooseAgenda(int _agendaId, string _appVersion, string _userName, string _password, string _refreshToken, out string newToken, ref CRPosilaniChoosen Choosen)
        {
            try
            {
                ClearErrInfo();

                // .Result blocks until the task finishes, and the string is kept in the
                // class-level TaskRetString. A failure inside the task comes out here as an
                // AggregateException and is handled by the catch below.
                TaskRetString = FuncIDokladChooseAgenda_Async(_agendaId, _appVersion, _userName, _password, _refreshToken).Result;

                // A null result keeps the old token. For example, if the async call returns null
                // and Choosen.refreshToken is "abc", newToken becomes "abc". Any non-null string
                // replaces it.
                newToken = TaskRetString ?? Choosen.refreshToken;


                    return true;
            }
            catch (Exception e)
            {
                // The error text goes back to the caller through the ref struct, because the bool
                // return value cannot carry it.
                Choosen.textChyby = GetExTextAndLog(e);
                // An out parameter must be assigned on every path, so the caller's existing
                // refresh token is handed back unchanged.
                newToken = Choosen.refreshToken;
                return false;
            }
        }
        #endregion

        #region FuncIDokladReceivedDocumentPaymentsPost
        /// <summary>
        /// Reads a payment count and then six values per payment: caller id, payment date, VAT
        /// application date, invoice id, amount and payment option id. It posts the payments in
        /// batches of at most 50. It writes the error info, the number of results, and then one
        /// record per result, in the order the results came back.
        /// </summary>
        public static void FuncIDokladReceivedDocumentPaymentsPost(ParserClass Parser)
        {
            try
            {
                ClearErrInfo();

                // Holds the caller's payment id for each model. It is filled in the same order as
                // listModels, so index i in one list matches index i in the other.
                var listItemsCount = new List<int>();
                // The ids of the models in the current batch only. Each id is kept at the same
                // index as its model in listModelsBatch, so each result can be matched back to it.
                var listID_UhradyBatch = new List<int>();        // pro vracene udaje jen z batche
                var listModels = new List<ReceivedDocumentPaymentPostModel>();
                var listModelsBatch = new List<ReceivedDocumentPaymentPostModel>();
                var listPayment = new List<CItemPayment>();

                // A local function that closes over the lists above. It sends the current batch
                // and turns each result into a CItemPayment in listPayment. Both batch lists are
                // then cleared, so the next batch starts empty and no model is sent twice.
                void FuncDoPost()
                {
                    var resultBatch = FuncIDokladReceivedDocumentPaymentsPost_Async(listModelsBatch).Result;

                    // Results are matched to ids by position. The i-th result is taken to belong
                    // to the i-th model sent, which is why the ids are stored in the same order as
                    // the models.
                    for (int index = 0; index < resultBatch.Results.Count(); index++)   // celkovy pocet vysledku musi byt stejny jako modelu
                    {
                        var itemPayment = new CItemPayment();
                        listPayment.Add(itemPayment);

                        itemPayment.ID_Uhrady = listID_UhradyBatch[index];
                        itemPayment.IsSuccess = resultBatch.Results[index].IsSuccess;

                        // A failed result records only the caller id and false. Id and the payment
                        // document fields are set only on success.
                        if (itemPayment.IsSuccess)
                        {
                            itemPayment.Id = resultBatch.Results[index].Data.Id;

                            if (resultBatch.Results[index].Data.PaymentDocument != null)
                            {
                                // The SDK enum is stored as its numeric byte value. When the
                                // payment has no payment document, the pair 0/0 marks this.
                                itemPayment.PaymentDocument_DocumentType = Convert.ToByte(resultBatch.Results[index].Data.PaymentDocument.DocumentType);
                                itemPayment.PaymentDocument_Id = resultBatch.Results[index].Data.PaymentDocument.Id;
                            }
                            else
                            {
                                itemPayment.PaymentDocument_DocumentType = 0;
                                itemPayment.PaymentDocument_Id = 0;
                            }
                        }
                    }

                    listID_UhradyBatch.Clear();
                    listModelsBatch.Clear();
                }

                // Zero payments means no batch is ever posted, and the output is just the error
                // info and a count of 0. The Capacity settings below only preallocate space.
                int CountOfData = Parser.GetInt();
                listModels.Capacity = CountOfData;
                listModelsBatch.Capacity = 50;
                listItemsCount.Capacity = CountOfData;
                listID_UhradyBatch.Capacity = 50;
                for (int i1 = 0; i1 < CountOfData; i1++)                    // nacitani udaju z kodu
                {
                    var model = new ReceivedDocumentPaymentPostModel();
                    listModels.Add(model);

                    // The first value of each record is the caller's payment id, not part of the
                    // API model.
                    listItemsCount.Add(Parser.GetInt());
                    model.DateOfPayment = Parser.GetDate().SetKindUtc();
                    model.DateOfVatApplication = Parser.GetDate().SetKindUtc();
                    model.InvoiceId = Parser.GetInt();
                    model.PaymentAmount = Parser.GetDecimal();
                    model.PaymentOptionId = Parser.GetInt();
                }

                // Moves models into the batch one at a time and posts whenever it fills. For
                // example, 120 payments are sent as batches of 50 and 50, and the remaining 20 are
                // sent by the check after the loop.
                for (int index = 0; index < listModels.Count; index++)
                {
                    listID_UhradyBatch.Add(listItemsCount[index]);
                    listModelsBatch.Add(listModels[index]);

                    // Posting at exactly 50 keeps every request at 50 models or fewer. FuncDoPost
                    // empties the batch, so the count starts again from 0.
                    if (listModelsBatch.Count == 50)
                    {
                        FuncDoPost();
                    }
                }

                // Sends the remainder when the count is not a multiple of 50. When it is a
                // multiple, the batch is already empty and no extra request is made.
                if (listModelsBatch.Count > 0)
                {
                    FuncDoPost();
                }

                // The output order is error info, the result count, and then for each result:
                // caller id, success flag, Id (only when successful), a payment-document flag, the
                // document type and the document id. A reader must skip Id exactly when the
                // success flag is false.
                InsertErrInfo(Parser);
                Parser.AddInt(listPayment.Count);
                foreach (var item in listPayment)
                {
                    Parser.AddInt(item.ID_Uhrady);
                    Parser.AddBool(item.IsSuccess);

                    if (item.IsSuccess)
                    {
                        Parser.AddInt(item.Id);
                    }

                    // The flag is derived from a non-zero document id. The type and id are written
                    // after it even when the flag is false.
                    Parser.AddBool(item.PaymentDocument_Id != 0);
                    Parser.AddInt(item.PaymentDocument_DocumentType);
                    Parser.AddInt(item.PaymentDocument_Id);
                }
            }
            catch (Exception e)
            {
                // An exception in any batch ends the whole call here. Results collected from
                // batches already posted are not written to the Parser, only the error info.
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(e));
            }
        }

        /// <summary>
        /// Posts one batch in a single request and passes the default value for the second
        /// argument. The batch result holds one entry per model.
        /// </summary>
        public static async Task<ApiBatchResult<ReceivedDocumentPaymentGetModel>> FuncIDokladReceivedDocumentPaymentsPost_Async(List<ReceivedDocumentPaymentPostModel> listModelsBatch)
        {
            return await GlobalsClass.DokladApi.ReceivedDocumentPaymentsClient.PostAsync(listModelsBatch, default);
        }
        #endregion

        #region FuncIDokladCashVouchers
        /// <summary>
        /// Reads the page number, page size, the download-mode value, six filter dates and the name
        /// of the data element, then fetches one page of cash vouchers. It builds XML with a
        /// csFirstElement root, a data element with the caller's name under it, and one Items
        /// element per voucher. It writes the error info, the API's TotalPages and the XML text, so
        /// the caller can ask for the next page.
        /// </summary>
        public static void FuncIDokladCashVouchers(ParserClass Parser)
        {
            try
            {
                ClearErrInfo();

                int page = Parser.GetInt();
                int pageSize = Parser.GetInt();
                // These are shared static fields rather than locals. They must be assigned before
                // FuncIDokladCashVouchers_Async runs, because the list request takes its filter
                // from class-level state.
                FiltrStahnout = Parser.GetInt();
                FiltrDatumUcRokOd = Parser.GetDate();
                FiltrDatumUcRokDo = Parser.GetDate();
                FiltrDatumKalRokOd = Parser.GetDate();
                FiltrDatumKalRokDo = Parser.GetDate();
                FiltrDatumWzOd = Parser.GetDate();
                FiltrDatumWzDo = Parser.GetDate();
                string element = Parser.GetStr();

                var itemsList = new List<CashVoucherListGetModel>();
                // Blocks until the page arrives. An API error raised inside the task is caught by
                // the catch below.
                var result = FuncIDokladCashVouchers_Async(page, pageSize).Result;

                // Holds only the current page, never the whole result set.
                itemsList.AddRange(result.Items);

                XmlDocument doc = new XmlDocument();

                XmlElement elementRoot = doc.CreateElement(csFirstElement);
                doc.AppendChild(elementRoot);

                InsertXmlDeclaration(doc, elementRoot);

                // The caller chooses this element's name, so the same XML layout can be placed
                // under whatever element name the caller expects.
                XmlElement elementData = doc.CreateElement(element);
                elementRoot.AppendChild(elementData);

                foreach (var itemCashVoucherListGet in itemsList)
                {
                    // cashVoucher
                    XmlElement elemCashVoucher_List = doc.CreateElement("Items");
                    elementData.AppendChild(elemCashVoucher_List);

                    AddXmlElement(doc, elemCashVoucher_List, "InvoiceId", itemCashVoucherListGet.InvoiceId.ToString());
                    AddXmlElement(doc, elemCashVoucher_List, "CurrencyId", itemCashVoucherListGet.CurrencyId.ToString());
                    // Dates use the csIDoklFmtDate format string and decimals go through
                    // DecimalToXmlString, so every numeric and date value has one fixed text form.
                    AddXmlElement(doc, elemCashVoucher_List, "DateOfTransaction", itemCashVoucherListGet.DateOfTransaction.ToString(csIDoklFmtDate));
                    AddXmlElement(doc, elemCashVoucher_List, "DocumentNumber", itemCashVoucherListGet.DocumentNumber);
                    AddXmlElement(doc, elemCashVoucher_List, "ExchangeRate", DecimalToXmlString(itemCashVoucherListGet.ExchangeRate));
                    AddXmlElement(doc, elemCashVoucher_List, "ExchangeRateAmount", DecimalToXmlString(itemCashVoucherListGet.ExchangeRateAmount));
                    AddXmlElement(doc, elemCashVoucher_List, "Id", itemCashVoucherListGet.Id.ToString());

                    // cashVoucher.Items
                    foreach (var itemCashVoucherItemListGetItems in itemCashVoucherListGet.Items)
                    {
                        XmlElement elemCashVoucher_Items = doc.CreateElement("Items");
                        elemCashVoucher_List.AppendChild(elemCashVoucher_Items);

                        AddXmlElement(doc, elemCashVoucher_Items, "Amount", DecimalToXmlString(itemCashVoucherItemListGetItems.Amount));
                        AddXmlElement(doc, elemCashVoucher_Items, "Id", itemCashVoucherItemListGetItems.Id.ToString());
                        AddXmlElement(doc, elemCashVoucher_Items, "IssuedTaxDocumentId", itemCashVoucherItemListGetItems.IssuedTaxDocumentId.ToString());
                        AddXmlElement(doc, elemCashVoucher_Items, "Name", itemCashVoucherItemListGetItems.Name);
                        AddXmlElement(doc, elemCashVoucher_Items, "Price", DecimalToXmlString(itemCashVoucherItemListGetItems.Price));

                        // The line-level Prices block includes UnitPrice, which the voucher-level
                        // Prices block further down does not have.
                        XmlElement elemCashVoucher_ItemsPrices = doc.CreateElement("Prices");
                        elemCashVoucher_Items.AppendChild(elemCashVoucher_ItemsPrices);
                        AddXmlElement(doc, elemCashVoucher_ItemsPrices, "TotalVat", DecimalToXmlString(itemCashVoucherItemListGetItems.Prices.TotalVat));
                        AddXmlElement(doc, elemCashVoucher_ItemsPrices, "TotalVatHc", DecimalToXmlString(itemCashVoucherItemListGetItems.Prices.TotalVatHc));
                        AddXmlElement(doc, elemCashVoucher_ItemsPrices, "TotalWithoutVat", DecimalToXmlString(itemCashVoucherItemListGetItems.Prices.TotalWithoutVat));
                        AddXmlElement(doc, elemCashVoucher_ItemsPrices, "TotalWithoutVatHc", DecimalToXmlString(itemCashVoucherItemListGetItems.Prices.TotalWithoutVatHc));
                        AddXmlElement(doc, elemCashVoucher_ItemsPrices, "TotalWithVat", DecimalToXmlString(itemCashVoucherItemListGetItems.Prices.TotalWithVat));
                        AddXmlElement(doc, elemCashVoucher_ItemsPrices, "TotalWithVatHc", DecimalToXmlString(itemCashVoucherItemListGetItems.Prices.TotalWithVatHc));
                        AddXmlElement(doc, elemCashVoucher_ItemsPrices, "UnitPrice", DecimalToXmlString(itemCashVoucherItemListGetItems.Prices.UnitPrice));

                        // Enums are written as their numeric value through Convert.ToByte, not as
                        // their names, so the consumer has to map the numbers.
                        AddXmlElement(doc, elemCashVoucher_Items, "PriceType", Convert.ToByte(itemCashVoucherItemListGetItems.PriceType).ToString());
                        AddXmlElement(doc, elemCashVoucher_Items, "Status", Convert.ToByte(itemCashVoucherItemListGetItems.Status).ToString());
                        AddXmlElement(doc, elemCashVoucher_Items, "VatRate", DecimalToXmlString(itemCashVoucherItemListGetItems.VatRate));
                        AddXmlElement(doc, elemCashVoucher_Items, "VatRateType", Convert.ToByte(itemCashVoucherItemListGetItems.VatRateType).ToString());
                    }

                    // MovementType is written through Convert.ToInt16, unlike the other enums,
                    // which go through Convert.ToByte.
                    AddXmlElement(doc, elemCashVoucher_List, "MovementType", Convert.ToInt16(itemCashVoucherListGet.MovementType).ToString());
                    AddXmlElement(doc, elemCashVoucher_List, "Name", itemCashVoucherListGet.Name);
                    AddXmlElementPartnerAddress(doc, elemCashVoucher_List, itemCashVoucherListGet.PartnerAddress);
                    AddXmlElement(doc, elemCashVoucher_List, "PartnerId", itemCashVoucherListGet.PartnerId.ToString());
                    // Person is written with ToString(), so the text is whatever that type's
                    // ToString() returns.
                    AddXmlElement(doc, elemCashVoucher_List, "Person", itemCashVoucherListGet.Person.ToString());

                    XmlElement elemCashVoucher_Prices = doc.CreateElement("Prices");
                    elemCashVoucher_List.AppendChild(elemCashVoucher_Prices);
                    AddXmlElement(doc, elemCashVoucher_Prices, "TotalVat", DecimalToXmlString(itemCashVoucherListGet.Prices.TotalVat));
                    AddXmlElement(doc, elemCashVoucher_Prices, "TotalVatHc", DecimalToXmlString(itemCashVoucherListGet.Prices.TotalVatHc));
                    AddXmlElement(doc, elemCashVoucher_Prices, "TotalWithoutVat", DecimalToXmlString(itemCashVoucherListGet.Prices.TotalWithoutVat));
                    AddXmlElement(doc, elemCashVoucher_Prices, "TotalWithoutVatHc", DecimalToXmlString(itemCashVoucherListGet.Prices.TotalWithoutVatHc));
                    AddXmlElement(doc, elemCashVoucher_Prices, "TotalWithVat", DecimalToXmlString(itemCashVoucherListGet.Prices.TotalWithVat));
                    AddXmlElement(doc, elemCashVoucher_Prices, "TotalWithVatHc", DecimalToXmlString(itemCashVoucherListGet.Prices.TotalWithVatHc));

                    AddXmlElement(doc, elemCashVoucher_List, "VariableSymbol", itemCashVoucherListGet.VariableSymbol);
                }

                InsertErrInfo(Parser);
                // TotalPages comes before the XML, so a caller can read it first and decide
                // whether to ask for further pages.
                Parser.AddInt(result.TotalPages);
                Parser.AddStr(doc.OuterXml);
            }
            catch (Exception e)
            {
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(e));
            }
        }

        public static async Task<Page<CashVoucherListGetModel>> FuncIDokladCashVouchers_Async(int page, int pageSize)
        {
            // One page filtered by FiltrPokladniDoklady (download mode and year/period dates) in Id order.
            return await GlobalsClass.DokladApi.CashVoucherClient.List().Page(page).PageSize(pageSize).Filter(FiltrPokladniDoklady).Sort(x => x.Id.Asc()).GetAsync(c => new CashVoucherListGetModel
            {
                InvoiceId = c.InvoiceId,
                CurrencyId = c.CurrencyId,
                DateOfTransaction = c.DateOfTransaction,
                DocumentNumber = c.DocumentNumber,
                ExchangeRate = c.ExchangeRate,
                ExchangeRateAmount = c.ExchangeRateAmount,
                Id = c.Id,
                Items = c.Items,
                MovementType = c.MovementType,
                Name = c.Name,
                PartnerAddress = c.PartnerAddress,
                PartnerId = c.PartnerId,
                Person = c.Person,
                Prices = c.Prices,
                VariableSymbol = c.VariableSymbol
            }).CheckResult().ConfigureAwait(false);
        }
        #endregion

        #region FuncIDokladProformaInvoices
        /// <summary>
        /// Does the same as the cash voucher export, using the same parameter order and output
        /// layout, for proforma invoices. Lines carry code, unit, price list item and VAT code, and
        /// the header Prices block also carries paid totals and a VAT rate summary.
        /// </summary>
        public static void FuncIDokladProformaInvoices(ParserClass Parser)
        {
            try
            {
                ClearErrInfo();

                Int32 page = Parser.GetInt();
                Int32 pageSize = Parser.GetInt();
                // These filter fields are the same shared static fields the cash voucher and tax
                // document exports set, and they must be assigned before the list request.
                FiltrStahnout = Parser.GetInt();
                FiltrDatumUcRokOd = Parser.GetDate();
                FiltrDatumUcRokDo = Parser.GetDate();
                FiltrDatumKalRokOd = Parser.GetDate();
                FiltrDatumKalRokDo = Parser.GetDate();
                FiltrDatumWzOd = Parser.GetDate();
                FiltrDatumWzDo = Parser.GetDate();
                string element = Parser.GetStr();

                var itemsList = new List<ProformaInvoiceListGetModel>();
                var result = FuncIDokladProformaInvoices_Async(page, pageSize).Result;

                itemsList.AddRange(result.Items);

                XmlDocument doc = new XmlDocument();

                XmlElement elementRoot = doc.CreateElement(csFirstElement);
                doc.AppendChild(elementRoot);

                InsertXmlDeclaration(doc, elementRoot);

                XmlElement elementData = doc.CreateElement(element);
                elementRoot.AppendChild(elementData);

                foreach (var item in itemsList)
                {
                    // proformaInvoice
                    XmlElement elemProformaInvoice_List = doc.CreateElement("Items");
                    elementData.AppendChild(elemProformaInvoice_List);

                    // Both ids are nullable, and the element is left out when there is no value. A
                    // consumer must treat a missing AccountedByInvoiceId or ConstantSymbolId as
                    // "none", not as 0.
                    if (item.AccountedByInvoiceId.HasValue) AddXmlElement(doc, elemProformaInvoice_List, "AccountedByInvoiceId", item.AccountedByInvoiceId.ToString());
                    if (item.ConstantSymbolId.HasValue) AddXmlElement(doc, elemProformaInvoice_List, "ConstantSymbolId", item.ConstantSymbolId.ToString());
                    AddXmlElement(doc, elemProformaInvoice_List, "CurrencyId", item.CurrencyId.ToString());
                    AddXmlElement(doc, elemProformaInvoice_List, "DateOfIssue", item.DateOfIssue.ToString(csIDoklFmtDate));
                    AddXmlElement(doc, elemProformaInvoice_List, "DateOfMaturity", item.DateOfMaturity.ToString(csIDoklFmtDate));
                    // Delivery and partner addresses are written through helpers that add their
                    // own sub-elements under the proforma element.
                    AddXmlElementDeliveryAddress(doc, elemProformaInvoice_List, item.DeliveryAddress);
                    AddXmlElement(doc, elemProformaInvoice_List, "Description", item.Description);
                    AddXmlElement(doc, elemProformaInvoice_List, "DocumentNumber", item.DocumentNumber);
                    AddXmlElement(doc, elemProformaInvoice_List, "ExchangeRate", DecimalToXmlString(item.ExchangeRate));
                    AddXmlElement(doc, elemProformaInvoice_List, "ExchangeRateAmount", DecimalToXmlString(item.ExchangeRateAmount));
                    AddXmlElement(doc, elemProformaInvoice_List, "Id", item.Id.ToString());

                    // proformaInvoice.Items
                    foreach (var itemsItem in item.Items)
                    {
                        XmlElement elemProformaInvoice_Items = doc.CreateElement("Items");
                        elemProformaInvoice_List.AppendChild(elemProformaInvoice_Items);

                        AddXmlElement(doc, elemProformaInvoice_Items, "Amount", DecimalToXmlString(itemsItem.Amount));
                        AddXmlElement(doc, elemProformaInvoice_Items, "Code", itemsItem.Code);
                        AddXmlElement(doc, elemProformaInvoice_Items, "Id", itemsItem.Id.ToString());
                        // Convert.ToString on a bool gives "True" or "False", unlike the numeric
                        // form used for the enums.
                        AddXmlElement(doc, elemProformaInvoice_Items, "IsTaxMovement", Convert.ToString(itemsItem.IsTaxMovement));

                        AddXmlElement(doc, elemProformaInvoice_Items, "ItemType", Convert.ToByte(itemsItem.ItemType).ToString());
                        AddXmlElement(doc, elemProformaInvoice_Items, "Name", itemsItem.Name);
                        AddXmlElement(doc, elemProformaInvoice_Items, "PriceListItemId", itemsItem.PriceListItemId.ToString());

                        XmlElement elemProformaInvoice_ItemsPrices = doc.CreateElement("Prices");
                        elemProformaInvoice_Items.AppendChild(elemProformaInvoice_ItemsPrices);
                        AddXmlElement(doc, elemProformaInvoice_ItemsPrices, "TotalVat", DecimalToXmlString(itemsItem.Prices.TotalVat));
                        AddXmlElement(doc, elemProformaInvoice_ItemsPrices, "TotalVatHc", DecimalToXmlString(itemsItem.Prices.TotalVatHc));
                        AddXmlElement(doc, elemProformaInvoice_ItemsPrices, "TotalWithoutVat", DecimalToXmlString(itemsItem.Prices.TotalWithoutVat));
                        AddXmlElement(doc, elemProformaInvoice_ItemsPrices, "TotalWithoutVatHc", DecimalToXmlString(itemsItem.Prices.TotalWithoutVatHc));
                        AddXmlElement(doc, elemProformaInvoice_ItemsPrices, "TotalWithVat", DecimalToXmlString(itemsItem.Prices.TotalWithVat));
                        AddXmlElement(doc, elemProformaInvoice_ItemsPrices, "TotalWithVatHc", DecimalToXmlString(itemsItem.Prices.TotalWithVatHc));
                        AddXmlElement(doc, elemProformaInvoice_ItemsPrices, "UnitPrice", DecimalToXmlString(itemsItem.Prices.UnitPrice));

                        AddXmlElement(doc, elemProformaInvoice_Items, "PriceType", Convert.ToByte(itemsItem.PriceType).ToString());
                        AddXmlElement(doc, elemProformaInvoice_Items, "Unit", itemsItem.Unit);
                        AddXmlElement(doc, elemProformaInvoice_Items, "VatCodeId", itemsItem.VatCodeId.ToString());
                        AddXmlElement(doc, elemProformaInvoice_Items, "VatRate", DecimalToXmlString(itemsItem.VatRate));
                        AddXmlElement(doc, elemProformaInvoice_Items, "VatRateType", Convert.ToByte(itemsItem.VatRateType).ToString());
                    }

                    AddXmlElement(doc, elemProformaInvoice_List, "ItemsTextPrefix", item.ItemsTextPrefix);
                    AddXmlElement(doc, elemProformaInvoice_List, "ItemsTextSuffix", item.ItemsTextSuffix);
                    AddXmlElement(doc, elemProformaInvoice_List, "Note", item.Note);
                    AddXmlElement(doc, elemProformaInvoice_List, "OrderNumber", item.OrderNumber);
                    AddXmlElementPartnerAddress(doc, elemProformaInvoice_List, item.PartnerAddress);
                    AddXmlElement(doc, elemProformaInvoice_List, "PartnerId", item.PartnerId.ToString());
                    AddXmlElement(doc, elemProformaInvoice_List, "PaymentOptionId", item.PaymentOptionId.ToString());

                    // prices - ceny
                    XmlElement elemProformaInvoice_Prices = doc.CreateElement("Prices");
                    elemProformaInvoice_List.AppendChild(elemProformaInvoice_Prices);

                    // Paid totals appear only in the proforma header prices, not in the line
                    // prices or in the other document types.
                    AddXmlElement(doc, elemProformaInvoice_Prices, "TotalPaid", DecimalToXmlString(item.Prices.TotalPaid));
                    AddXmlElement(doc, elemProformaInvoice_Prices, "TotalPaidHc", DecimalToXmlString(item.Prices.TotalPaidHc));
                    AddXmlElement(doc, elemProformaInvoice_Prices, "TotalVat", DecimalToXmlString(item.Prices.TotalVat));
                    AddXmlElement(doc, elemProformaInvoice_Prices, "TotalVatHc", DecimalToXmlString(item.Prices.TotalVatHc));
                    AddXmlElement(doc, elemProformaInvoice_Prices, "TotalWithoutVat", DecimalToXmlString(item.Prices.TotalWithoutVat));
                    AddXmlElement(doc, elemProformaInvoice_Prices, "TotalWithoutVatHc", DecimalToXmlString(item.Prices.TotalWithoutVatHc));
                    AddXmlElement(doc, elemProformaInvoice_Prices, "TotalWithVat", DecimalToXmlString(item.Prices.TotalWithVat));
                    AddXmlElement(doc, elemProformaInvoice_Prices, "TotalWithVatHc", DecimalToXmlString(item.Prices.TotalWithVatHc));
                    // The VAT rate summary is nested inside the header Prices element, after the
                    // totals.
                    AddXmlElementPricesVatRateSummary(doc, elemProformaInvoice_Prices, item.Prices.VatRateSummary);

                    AddXmlElement(doc, elemProformaInvoice_List, "VariableSymbol", item.VariableSymbol);
                    // VatOnPayStatus is written as a numeric byte value, like the other enums.
                    AddXmlElement(doc, elemProformaInvoice_List, "VatOnPayStatus", Convert.ToByte(item.VatOnPayStatus).ToString());
                }

                InsertErrInfo(Parser);
                Parser.AddInt(result.TotalPages);
                Parser.AddStr(doc.OuterXml);
            }
            catch (Exception e)
            {
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(e));
            }
        }

        public static async Task<Page<ProformaInvoiceListGetModel>> FuncIDokladProformaInvoices_Async(Int32 page, Int32 pageSize)
        {
            // One page filtered by ProformaInvoiceListFilter (paid proformas of the year/period) in Id order.
            return await ProformaInvoiceClient_ListAsync(page, pageSize).ConfigureAwait(false);
        }
        #endregion

        #region FuncIDokladIssuedTaxDocuments
        /// <summary>
        /// Exports one page of issued tax documents in the same parameter order and output shape as
        /// the other list exports. Lines here carry only Id, Name, Prices, PriceType, VatCodeId,
        /// VatRate and VatRateType.
        /// </summary>
        public static void FuncIDokladIssuedTaxDocuments(ParserClass Parser)
        {
            try
            {
                ClearErrInfo();

                Int32 page = Parser.GetInt();
                Int32 pageSize = Parser.GetInt();
                // These shared static filter fields must be set before
                // FuncIDokladIssuedTaxDocuments_Async runs.
                FiltrStahnout = Parser.GetInt();
                FiltrDatumUcRokOd = Parser.GetDate();
                FiltrDatumUcRokDo = Parser.GetDate();
                FiltrDatumKalRokOd = Parser.GetDate();
                FiltrDatumKalRokDo = Parser.GetDate();
                FiltrDatumWzOd = Parser.GetDate();
                FiltrDatumWzDo = Parser.GetDate();
                string element = Parser.GetStr();

                var itemsList = new List<IssuedTaxDocumentListGetModel>();
                var result = FuncIDokladIssuedTaxDocuments_Async(page, pageSize).Result;

                itemsList.AddRange(result.Items);

                XmlDocument doc = new XmlDocument();
                XmlElement elementRoot = doc.CreateElement(csFirstElement);
                doc.AppendChild(elementRoot);
                InsertXmlDeclaration(doc, elementRoot);
                XmlElement elementData = doc.CreateElement(element);
                elementRoot.AppendChild(elementData);

                foreach (var item in itemsList)
                {
                    // issuedTaxDocument
                    var elemIssuedTaxDocument_List = doc.CreateElement("Items");
                    elementData.AppendChild(elemIssuedTaxDocument_List);


                    // CurrencyId is written before the optional AccountedByInvoiceId here, the
                    // reverse of the proforma export. A consumer that reads by element name is not
                    // affected by this order.
                    AddXmlElement(doc, elemIssuedTaxDocument_List, "CurrencyId", item.CurrencyId.ToString());
                    if (item.AccountedByInvoiceId.HasValue) AddXmlElement(doc, elemIssuedTaxDocument_List, "AccountedByInvoiceId", item.AccountedByInvoiceId.ToString());
                    AddXmlElement(doc, elemIssuedTaxDocument_List, "DateOfAccountingEvent", item.DateOfAccountingEvent.ToString(csIDoklFmtDate));
                    AddXmlElement(doc, elemIssuedTaxDocument_List, "DateOfIssue", item.DateOfIssue.ToString(csIDoklFmtDate));
                    AddXmlElement(doc, elemIssuedTaxDocument_List, "DateOfTaxing", item.DateOfTaxing.ToString(csIDoklFmtDate));
                    AddXmlElement(doc, elemIssuedTaxDocument_List, "DocumentNumber", item.DocumentNumber);
                    AddXmlElement(doc, elemIssuedTaxDocument_List, "ExchangeRate", DecimalToXmlString(item.ExchangeRate));
                    AddXmlElement(doc, elemIssuedTaxDocument_List, "ExchangeRateAmount", DecimalToXmlString(item.ExchangeRateAmount));
                    AddXmlElement(doc, elemIssuedTaxDocument_List, "Id", item.Id.ToString());
                    // ProformaInvoiceId is always written, whatever its value, which links each
                    // tax document back to its proforma.
                    AddXmlElement(doc, elemIssuedTaxDocument_List, "ProformaInvoiceId", item.ProformaInvoiceId.ToString());

                    // issuedTaxDocument.Items
                    foreach (var itemsItem in item.Items)
                    {
                        XmlElement elemIssuedTaxDocument_List_Items = doc.CreateElement("Items");
                        elemIssuedTaxDocument_List.AppendChild(elemIssuedTaxDocument_List_Items);

                        AddXmlElement(doc, elemIssuedTaxDocument_List_Items, "Id", itemsItem.Id.ToString());
                        AddXmlElement(doc, elemIssuedTaxDocument_List_Items, "Name", itemsItem.Name);

                        // Line prices here have no UnitPrice element, unlike the cash voucher and
                        // proforma lines.
                        XmlElement elemIssuedTaxDocument_List_ItemsPrices = doc.CreateElement("Prices");
                        elemIssuedTaxDocument_List_Items.AppendChild(elemIssuedTaxDocument_List_ItemsPrices);
                        AddXmlElement(doc, elemIssuedTaxDocument_List_ItemsPrices, "TotalVat", DecimalToXmlString(itemsItem.Prices.TotalVat));
                        AddXmlElement(doc, elemIssuedTaxDocument_List_ItemsPrices, "TotalVatHc", DecimalToXmlString(itemsItem.Prices.TotalVatHc));
                        AddXmlElement(doc, elemIssuedTaxDocument_List_ItemsPrices, "TotalWithoutVat", DecimalToXmlString(itemsItem.Prices.TotalWithoutVat));
                        AddXmlElement(doc, elemIssuedTaxDocument_List_ItemsPrices, "TotalWithoutVatHc", DecimalToXmlString(itemsItem.Prices.TotalWithoutVatHc));
                        AddXmlElement(doc, elemIssuedTaxDocument_List_ItemsPrices, "TotalWithVat", DecimalToXmlString(itemsItem.Prices.TotalWithVat));
                        AddXmlElement(doc, elemIssuedTaxDocument_List_ItemsPrices, "TotalWithVatHc", DecimalToXmlString(itemsItem.Prices.TotalWithVatHc));

                        AddXmlElement(doc, elemIssuedTaxDocument_List_Items, "PriceType", Convert.ToByte(itemsItem.PriceType).ToString());
                        AddXmlElement(doc, elemIssuedTaxDocument_List_Items, "VatCodeId", itemsItem.VatCodeId.ToString());
                        AddXmlElement(doc, elemIssuedTaxDocument_List_Items, "VatRate", DecimalToXmlString(itemsItem.VatRate));
                        AddXmlElement(doc, elemIssuedTaxDocument_List_Items, "VatRateType", Convert.ToByte(itemsItem.VatRateType).ToString());
                    }

                    // Tax documents get a partner address but no delivery address, unlike
                    // proformas.
                    AddXmlElementPartnerAddress(doc, elemIssuedTaxDocument_List, item.PartnerAddress);
                    AddXmlElement(doc, elemIssuedTaxDocument_List, "PartnerId", item.PartnerId.ToString());
                    

                    // prices
                    XmlElement elemIssuedTaxDocument_List_Prices = doc.CreateElement("Prices");
                    elemIssuedTaxDocument_List.AppendChild(elemIssuedTaxDocument_List_Prices);

                    AddXmlElement(doc, elemIssuedTaxDocument_List_Prices, "TotalVat", DecimalToXmlString(item.Prices.TotalVat));
                    AddXmlElement(doc, elemIssuedTaxDocument_List_Prices, "TotalVatHc", DecimalToXmlString(item.Prices.TotalVatHc));
                    AddXmlElement(doc, elemIssuedTaxDocument_List_Prices, "TotalWithoutVat", DecimalToXmlString(item.Prices.TotalWithoutVat));
                    AddXmlElement(doc, elemIssuedTaxDocument_List_Prices, "TotalWithoutVatHc", DecimalToXmlString(item.Prices.TotalWithoutVatHc));
                    AddXmlElement(doc, elemIssuedTaxDocument_List_Prices, "TotalWithVat", DecimalToXmlString(item.Prices.TotalWithVat));
                    AddXmlElement(doc, elemIssuedTaxDocument_List_Prices, "TotalWithVatHc", DecimalToXmlString(item.Prices.TotalWithVatHc));

                    AddXmlElement(doc, elemIssuedTaxDocument_List, "VariableSymbol", item.VariableSymbol);
                }

                // The output is error info, then TotalPages, then the XML, in the same order as
                // the other two list exports.
                InsertErrInfo(Parser);
                Parser.AddInt(result.TotalPages);
                Parser.AddStr(doc.OuterXml);
            }
            catch (Exception e)
            {
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(e));
            }
        }

        public static async Task<Page<IssuedTaxDocumentListGetModel>> FuncIDokladIssuedTaxDocuments_Async(Int32 page, Int32 pageSize)
        {
            // One page filtered by IssuedTaxDocumentListFilter (download mode and year/period dates) in Id order.
            return await IssuedTaxDocumentClient_ListAsync(page, pageSize).ConfigureAwait(false);
        }


        #endregion

        /// <summary>
        /// Funkce obsluhuje Api Result. Pokud kod neni 200, tak vyhazuje vyjimku. Pokud je 200, nic nedela.
        /// </summary>
        public static Action<ApiResult> handleApiResult = (apiResult) =>
        {
            // Status 0 is accepted as well as 200. For example, a 404 result throws
            // IdoklS3Exception with code 404 and the text "NotFound", while a result with code 0
            // passes silently.
            if (apiResult.StatusCode != HttpStatusCode.OK && (int)apiResult.StatusCode != 0)
                throw new IdoklS3Exception((int)apiResult.StatusCode, apiResult.StatusCode.ToString());
        };

        /// <summary>
        /// Funkce obsluhuje Batch Result. Pokud vysledek neni v poradku, tak vyhazuje vyjimku. Jinak nic nedela.
        /// </summary>
        public static Action<ApiBatchResult> handleBatchResult = (batchResult) =>
        {
            // NoResult and AllOk pass through. Any other batch status throws, including one where
            // only some of the items failed.
            if (batchResult.Status != BatchResultType.NoResult && batchResult.Status != BatchResultType.AllOk)
            {
                // The first failed result supplies the status code. If there is none, 400 Bad
                // Request is reported, and the message text is then empty.
                var code = batchResult.GetBaseResults()?.FirstOrDefault(r => !r.IsSuccess)?.StatusCode;
                // For example, when the first failed item returned 409, the exception carries 409
                // and "Conflict". When no failed item is found, it carries 400 and an empty
                // message.
                throw new IdoklS3Exception((int)(code != null ? code : HttpStatusCode.BadRequest), $"{code}");
            }
        };
        #endregion Funkce pro volani z prispevku
    }
}
