/*
 * Exposes iDoklad operations to a caller that exchanges values through a ParserClass. Each public
 * entry point reads its arguments from the parser in a fixed order, calls an async iDoklad SDK
 * helper and blocks on its Result, then writes error info followed by its results back to the same
 * parser. Issued invoices and contact address GUIDs are fetched one page at a time, and the total
 * page count is returned so the caller can request the rest. Price list lookups and exported-flag
 * updates are split into requests of at most 50 ids. Any exception is logged and handed to
 * SetErrAndInsertErrInfo instead of propagating.
 */
using IdokladSdk;
using IdokladSdk.Enums;
using IdokladSdk.Models.Batch;
using IdokladSdk.Models.IssuedInvoice;
using IdokladSdk.Models.PriceListItem;
using IdokladSdk.Requests.PriceListItem;
using IdokladSdk.Requests.PriceListItem.Filter;
using IdokladSdk.Requests.PriceListItem.Sort;
using IdokladSdk.Response;
using IdokladSdk.Response.Extensions;    // pro extension metody CheckResult
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Threading.Tasks;
using System.Xml;

namespace MonS3DLL
{
    internal partial class iDokladClass
    {
        /// <summary>
        /// Elements in XmlDataString are defined in IdokladSdk.Models.IssuedInvoice.IssuedInvoiceListGetModel
        /// </summary>
        /// <param name="Parser"></param>
        public static void FuncIDokladIssuedInvoices(ParserClass Parser) {
            try {
                ClearErrInfo();

                // Arguments are read in this exact order: page, page size, download mode, three
                // date ranges, then the element name. The caller must write them in the same
                // sequence, or every later value shifts.
                int Page = Parser.GetInt();
                int PageSize = Parser.GetInt();

                // Filtr
                FiltrStahnout=Parser.GetInt();
                // The filter values go into class-level fields rather than arguments, because the
                // fetch helper takes only page and size. They are set here, before the page is
                // fetched below.
                FiltrDatumUcRokOd = Parser.GetDate();
                FiltrDatumUcRokDo = Parser.GetDate();
                FiltrDatumKalRokOd = Parser.GetDate();
                FiltrDatumKalRokDo = Parser.GetDate();
                FiltrDatumWzOd = Parser.GetDate();
                FiltrDatumWzDo = Parser.GetDate();
                // This caller-chosen name is used for the element that wraps all invoices under
                // the root. It must be a valid XML name, or CreateElement throws and the call ends
                // in the catch block.
                String xPrefXmlElem = Parser.GetStr();

                List<IssuedInvoiceListGetModel> listIssuedInv = new List<IssuedInvoiceListGetModel>();

                // Blocks on the async fetch, and only the requested page is loaded. To walk all
                // invoices, call again with Page increased up to the TotalPages value written at
                // the end.
                Page<IssuedInvoiceListGetModel> xPageIssuedInvoice = FuncIDokladIssuedInvoices_Async(Page, PageSize).Result;
                listIssuedInv.AddRange(xPageIssuedInvoice.Items);

                // Start Xml
                XmlDocument xDoc = new XmlDocument();

                //Create the root element
                XmlElement elData = xDoc.CreateElement(csFirstElement);
                xDoc.AppendChild(elData);

                InsertXmlDeclaration(xDoc, elData);
                XmlElement elPref = xDoc.CreateElement(xPrefXmlElem);
                elData.AppendChild(elPref);

                // Each invoice becomes an Items element under the prefix element. Its line items,
                // built below, are also named Items but sit one level deeper inside the invoice.
                foreach (IssuedInvoiceListGetModel item in listIssuedInv) {
                    XmlElement xItem = xDoc.CreateElement("Items");
                    elPref.AppendChild(xItem);

                    // Scalar values are written with ToString. Enums go out as their numeric byte
                    // value via Convert.ToByte, and booleans as True or False, so the reading side
                    // must map codes rather than names.
                    AddXmlElement(xDoc, xItem, "ConstantSymbolId", item.ConstantSymbolId.ToString());
                    AddXmlElement(xDoc, xItem, "CurrencyId", item.CurrencyId.ToString());
                    // All dates share the csIDoklFmtDate format string, so the reader can parse
                    // every date field with one pattern.
                    AddXmlElement(xDoc, xItem, "DateOfAccountingEvent", item.DateOfAccountingEvent.ToString(csIDoklFmtDate));
                    AddXmlElement(xDoc, xItem, "DateOfIssue", item.DateOfIssue.ToString(csIDoklFmtDate));
                    AddXmlElement(xDoc, xItem, "DateOfMaturity", item.DateOfMaturity.ToString(csIDoklFmtDate));
                    AddXmlElement(xDoc, xItem, "DateOfPayment", item.DateOfPayment.ToString(csIDoklFmtDate));
                    AddXmlElement(xDoc, xItem, "DateOfTaxing", item.DateOfTaxing.ToString(csIDoklFmtDate));
                    AddXmlElement(xDoc, xItem, "DateOfVatApplication", item.DateOfVatApplication.ToString(csIDoklFmtDate));

                    AddXmlElementDeliveryAddress(xDoc, xItem, item.DeliveryAddress);
                    AddXmlElement(xDoc, xItem, "Description", item.Description);
                    AddXmlElement(xDoc, xItem, "DiscountPercentage", DecimalToXmlString(item.DiscountPercentage));
                    AddXmlElement(xDoc, xItem, "DiscountType", Convert.ToByte(item.DiscountType).ToString());
                    AddXmlElement(xDoc, xItem, "DocumentNumber", item.DocumentNumber);
                    AddXmlElement(xDoc, xItem, "ExchangeRate", DecimalToXmlString(item.ExchangeRate));
                    AddXmlElement(xDoc, xItem, "ExchangeRateAmount", DecimalToXmlString(item.ExchangeRateAmount));

                    AddXmlElement(xDoc, xItem, "Exported", Convert.ToByte(item.Exported).ToString());
                    AddXmlElement(xDoc, xItem, "HasVatRegimeOss", Convert.ToString(item.HasVatRegimeOss));
                    AddXmlElement(xDoc, xItem, "Id", item.Id.ToString());

                    // Line items are emitted in the middle of the invoice's fields, so a reader
                    // must find them by name and depth rather than by position.
                    foreach (IssuedInvoiceItemListGetModel itInvItem in item.Items) {
                        XmlElement xInvItem = xDoc.CreateElement("Items");
                        xItem.AppendChild(xInvItem);

                        AddXmlElement(xDoc, xInvItem, "Amount", DecimalToXmlString(itInvItem.Amount));
                        AddXmlElement(xDoc, xInvItem, "Code", itInvItem.Code);
                        AddXmlElement(xDoc, xInvItem, "DiscountName", itInvItem.DiscountName);
                        AddXmlElement(xDoc, xInvItem, "DiscountPercentage", DecimalToXmlString(itInvItem.DiscountPercentage));
                        AddXmlElement(xDoc, xInvItem, "Id", itInvItem.Id.ToString());
                        AddXmlElement(xDoc, xInvItem, "InvoiceProformaId", itInvItem.InvoiceProformaId.ToString());

                        AddXmlElement(xDoc, xInvItem, "IsTaxMovement", Convert.ToString(itInvItem.IsTaxMovement));
                        AddXmlElement(xDoc, xInvItem, "ItemType", Convert.ToByte(itInvItem.ItemType).ToString());
                        AddXmlElement(xDoc, xInvItem, "Name", itInvItem.Name);
                        AddXmlElement(xDoc, xInvItem, "PriceListItemId", itInvItem.PriceListItemId.ToString());

                        // Each line item gets its own nested Prices element. This is separate from
                        // the invoice-level Prices written after the loop.
                        XmlElement xItemPrices = xDoc.CreateElement("Prices");
                        xInvItem.AppendChild(xItemPrices);
                        AddXmlElement(xDoc, xItemPrices, "TotalVat", DecimalToXmlString(itInvItem.Prices.TotalVat));
                        AddXmlElement(xDoc, xItemPrices, "TotalVatBeforeDiscount", DecimalToXmlString(itInvItem.Prices.TotalVatBeforeDiscount));
                        AddXmlElement(xDoc, xItemPrices, "TotalVatHc", DecimalToXmlString(itInvItem.Prices.TotalVatHc));
                        AddXmlElement(xDoc, xItemPrices, "TotalWithoutVat", DecimalToXmlString(itInvItem.Prices.TotalWithoutVat));
                        AddXmlElement(xDoc, xItemPrices, "TotalWithoutVatBeforeDiscount", DecimalToXmlString(itInvItem.Prices.TotalWithoutVatBeforeDiscount));
                        AddXmlElement(xDoc, xItemPrices, "TotalWithoutVatHc", DecimalToXmlString(itInvItem.Prices.TotalWithoutVatHc));
                        AddXmlElement(xDoc, xItemPrices, "TotalWithVat", DecimalToXmlString(itInvItem.Prices.TotalWithVat));
                        AddXmlElement(xDoc, xItemPrices, "TotalWithVatBeforeDiscount", DecimalToXmlString(itInvItem.Prices.TotalWithVatBeforeDiscount));
                        AddXmlElement(xDoc, xItemPrices, "TotalWithVatHc", DecimalToXmlString(itInvItem.Prices.TotalWithVatHc));
                        AddXmlElement(xDoc, xItemPrices, "UnitPrice", DecimalToXmlString(itInvItem.Prices.UnitPrice));

                        AddXmlElement(xDoc, xInvItem, "PriceType", Convert.ToByte(itInvItem.PriceType).ToString());
                        AddXmlElement(xDoc, xInvItem, "Unit", itInvItem.Unit);
                        AddXmlElement(xDoc, xInvItem, "VatCodeId", itInvItem.VatCodeId.ToString());
                        AddXmlElement(xDoc, xInvItem, "VatRate", DecimalToXmlString(itInvItem.VatRate));
                        AddXmlElement(xDoc, xInvItem, "VatRateType", Convert.ToByte(itInvItem.VatRateType).ToString());
                    }

                    AddXmlElement(xDoc, xItem, "ItemsTextPrefix", item.ItemsTextPrefix);
                    AddXmlElement(xDoc, xItem, "ItemsTextSuffix", item.ItemsTextSuffix);
                    AddXmlElement(xDoc, xItem, "Note", item.Note);
                    AddXmlElement(xDoc, xItem, "OrderNumber", item.OrderNumber);

                    AddXmlElementPartnerAddress(xDoc, xItem, item.PartnerAddress);
                    AddXmlElement(xDoc, xItem, "PartnerId", item.PartnerId.ToString());
                    AddXmlElement(xDoc, xItem, "PaymentOptionId", item.PaymentOptionId.ToString());
                    AddXmlElement(xDoc, xItem, "PaymentStatus", Convert.ToByte(item.PaymentStatus).ToString());

                    // Invoice totals, including the VAT rate summary, go into a Prices element
                    // that is a direct child of the invoice, distinct from the per-line Prices
                    // inside the nested Items.
                    XmlElement xInvPrice = xDoc.CreateElement("Prices");
                    xItem.AppendChild(xInvPrice);

                    AddXmlElement(xDoc, xInvPrice, "TotalDiscountAmount", DecimalToXmlString(item.Prices.TotalDiscountAmount));
                    AddXmlElement(xDoc, xInvPrice, "TotalPaid", DecimalToXmlString(item.Prices.TotalPaid));
                    AddXmlElement(xDoc, xInvPrice, "TotalPaidHc", DecimalToXmlString(item.Prices.TotalPaidHc));
                    AddXmlElement(xDoc, xInvPrice, "TotalVat", DecimalToXmlString(item.Prices.TotalVat));
                    AddXmlElement(xDoc, xInvPrice, "TotalVatHc", DecimalToXmlString(item.Prices.TotalVatHc));
                    AddXmlElement(xDoc, xInvPrice, "TotalWithoutDiscount", DecimalToXmlString(item.Prices.TotalWithoutDiscount));
                    AddXmlElement(xDoc, xInvPrice, "TotalWithoutVat", DecimalToXmlString(item.Prices.TotalWithoutVat));
                    AddXmlElement(xDoc, xInvPrice, "TotalWithoutVatHc", DecimalToXmlString(item.Prices.TotalWithoutVatHc));
                    AddXmlElement(xDoc, xInvPrice, "TotalWithVat", DecimalToXmlString(item.Prices.TotalWithVat));
                    AddXmlElement(xDoc, xInvPrice, "TotalWithVatHc", DecimalToXmlString(item.Prices.TotalWithVatHc));
                    AddXmlElementPricesVatRateSummary(xDoc, xInvPrice, item.Prices.VatRateSummary);

                    AddXmlElement(xDoc, xItem, "VariableSymbol", item.VariableSymbol);
                    AddXmlElement(xDoc, xItem, "VatOnPayStatus", Convert.ToByte(item.VatOnPayStatus).ToString());
                }

                // Output order is fixed: error info, then total page count, then the XML string.
                // On an exception only the catch block's error info is written, so the caller must
                // check it before reading the other two values.
                InsertErrInfo(Parser);
                Parser.AddInt(xPageIssuedInvoice.TotalPages);
                Parser.AddStr(xDoc.OuterXml);
            }
            catch (Exception ex) {
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(ex));
            }
        }

        public static async Task<Page<IssuedInvoiceListGetModel>> FuncIDokladIssuedInvoices_Async(int page, int pageSize) {
            // One page filtered by IssuedInvoiceListFilter (download mode and year/period dates) in
            // Id order; CheckResult turns an unsuccessful API response into an exception.
            return await IssuedInvoiceClient_ListAsync(page, pageSize);
        }

        /// <summary>
        /// exported=1 je staženo, je nutný update na iDokladu
        /// </summary>
        /// <param name="Parser"></param>
        public static void FuncIDokladBatch(ParserClass Parser) {
            try {
                // Input is a count followed by that many pairs of entity type code and id. Every
                // listed entity is set to ExportedState.Exported; this call cannot set any other
                // state.
                int xCount = Parser.GetInt();
                List<UpdateExportedModel> batchRequest = new List<UpdateExportedModel>();

                // Requests are sent in batches of 50, and the capacity matches so the list never
                // has to grow.
                batchRequest.Capacity = 50;

                ClearErrInfo();

                for (int i = 0; i < xCount; i++) {
                    int xEntType = Parser.GetInt();
                    int xId = Parser.GetInt();
                    // The integer is cast straight to ExportableEntityType, so the caller must
                    // send the SDK's numeric enum values.
                    var requestObject = new UpdateExportedModel() { Id = xId, EntityType = (ExportableEntityType)xEntType, Exported = ExportedState.Exported };
                    batchRequest.Add(requestObject);                // add to Your batch request

                    // Each full batch of 50 is flushed and the list is reused. With 120 pairs this
                    // sends 50 and 50 here, then the remaining 20 after the loop. If a send
                    // throws, batches already sent are not undone here, and the remaining pairs
                    // are neither read nor sent.
                    if (batchRequest.Count == 50) {
                        TaskRetBool = FuncIDokladBatch_Async(batchRequest).Result;
                        batchRequest.Clear();
                    }
                }

                // Sends the final partial batch. With a count of zero or an exact multiple of 50
                // nothing is left, so no extra request is made.
                if (batchRequest.Count > 0) {
                    TaskRetBool = FuncIDokladBatch_Async(batchRequest).Result;
                }
                InsertErrInfo(Parser);
            }
            catch (Exception ex) {
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(ex));
            }
        }

        public static async Task<bool> FuncIDokladBatch_Async(List<UpdateExportedModel> listModel) {
            // The response from UpdateAsync is not examined, so the method yields true whenever no
            // exception is thrown.
            await GlobalsClass.DokladApi.BatchClient.UpdateAsync(listModel);

            return true;
        }


        public static void FuncIDokladPriceListItems(ParserClass Parser) {
            try {
                ClearErrInfo();

                List<int> listIdPol = new List<int>();
                List<CItemCenPolAdd> listCenovySeznamAdd;

                // Input is a count and that many price list item ids, then a second count and that
                // many pairs of id and GUID string. A negative count makes the Capacity assignment
                // throw ArgumentOutOfRangeException, which lands in the catch block.
                int cnt = Parser.GetInt();

                listIdPol.Capacity = cnt;

                for (int i = 0; i < cnt; i++) {
                    listIdPol.Add(Parser.GetInt());
                }

                listCenovySeznamAdd = new List<CItemCenPolAdd>();
                cnt = Parser.GetInt();
                listCenovySeznamAdd.Capacity = cnt;

                // These id and GUID pairs are not looked up in iDoklad. They are only copied into
                // the XML after the fetched items.
                for (int i = 0; i < cnt; i++) {
                    CItemCenPolAdd cItemCenPolAdd = new CItemCenPolAdd();
                    cItemCenPolAdd.Id = Parser.GetInt();
                    cItemCenPolAdd.GUID = Parser.GetStr();
                    listCenovySeznamAdd.Add(cItemCenPolAdd);
                }

                // Start Xml

                List<PriceListItemListGetModel> listNav = new List<PriceListItemListGetModel>();
                Page<PriceListItemListGetModel> xPageNav;
                List<int> listIdPageP = new List<int>(); ;
                listIdPageP.Capacity = 50;

                // Ids are sent in groups of 50 as an Id-contains filter, each time asking for page
                // 1 with size 50. Because a group holds at most 50 ids, that one page holds every
                // match. For example, 120 ids give three requests of 50, 50 and 20.
                foreach (var item in listIdPol) {
                    listIdPageP.Add(item);

                    if (listIdPageP.Count == 50) {
                        xPageNav = FuncIDokladPriceListItems_Async(1, 50, listIdPageP).Result;
                        listNav.AddRange(xPageNav.Items);
                        listIdPageP.Clear();
                    }
                }

                // Sends the leftover group that did not reach 50. It is skipped when the id count
                // is zero or an exact multiple of 50.
                if (listIdPageP.Count > 0) {
                    xPageNav = FuncIDokladPriceListItems_Async(1, 50, listIdPageP).Result;
                    listNav.AddRange(xPageNav.Items);
                }

                // countBlock counts the items in the current document. InitXml captures doc and
                // xData and replaces them each time it runs, so appends below always go to the
                // newest document.
                int countBlock = 0;
                XmlDocument doc = null;
                XmlElement xData = null;
                // Starts a fresh document with the root, the declaration and a PriceListItems
                // container, and resets the block counter to zero.
                void InitXml() {
                    countBlock = 0;

                    doc = new XmlDocument();

                    //Create the root element
                    XmlElement xRoot = doc.CreateElement(csFirstElement);
                    doc.AppendChild(xRoot);

                    InsertXmlDeclaration(doc, xRoot);
                    xData = doc.CreateElement("PriceListItems");
                    xRoot.AppendChild(xData);
                }


                // Each string in listXml is one complete, separately serialized XML document.
                List<string> listXml = new List<string>();
                InitXml();

                for (int i = 0; i < listNav.Count; i++) {

                    PriceListItemListGetModel item = listNav[i];

                    XmlElement xItem = doc.CreateElement("Items");
                    xData.AppendChild(xItem);

                    AddXmlElement(doc, xItem, "BarCode", item.BarCode);
                    AddXmlElement(doc, xItem, "Code", item.Code);
                    AddXmlElement(doc, xItem, "CurrencyId", item.CurrencyId.ToString());
                    AddXmlElement(doc, xItem, "Id", item.Id.ToString());
                    AddXmlElement(doc, xItem, "IsStockItem", item.IsStockItem.ToString());
                    AddXmlElement(doc, xItem, "Name", item.Name);
                    AddXmlElement(doc, xItem, "Price", DecimalToXmlString(item.Price));
                    AddXmlElement(doc, xItem, "PriceType", Convert.ToByte(item.PriceType).ToString());
                    AddXmlElement(doc, xItem, "Unit", item.Unit.ToString());
                    AddXmlElement(doc, xItem, "VatRateType", Convert.ToByte(item.VatRateType).ToString());

                    // After 1000 items the document is serialized and a new one is begun. For
                    // example, 2500 items give blocks of 1000, 1000 and 500. With exactly 2000
                    // items, countBlock is back at 0 after the second block, so no empty document
                    // is added below.
                    if (++countBlock == 1000) {             // low memory, max 65.000 recordu v xml souboru
                        listXml.Add(doc.OuterXml);
                        InitXml();
                    }
                }

                if (countBlock > 0) {
                    listXml.Add(doc.OuterXml);
                }

                // The extra id and GUID pairs go into the current document and are not counted in
                // countBlock. All of them therefore land in one document, however many there are.
                if (listCenovySeznamAdd.Count > 0) {
                    foreach (var item in listCenovySeznamAdd) {
                        XmlElement xItem = doc.CreateElement("Items");
                        xData.AppendChild(xItem);
                        AddXmlElement(doc, xItem, "Id", item.Id.ToString());
                        AddXmlElement(doc, xItem, "GUID", item.GUID);
                    }

                    // If the current document was never serialized (no block yet, or a block
                    // boundary just reset it), it is added as a new string. Otherwise its earlier
                    // serialization is the last string and is overwritten. With 2500 items, the
                    // last 500-item block is replaced by that block plus the pairs; with 2000
                    // items, a third document holds only the pairs.
                    if (listXml.Count == 0 || countBlock == 0) {
                        listXml.Add(doc.OuterXml);
                    }
                    else {
                        listXml[listXml.Count - 1] = doc.OuterXml;
                    }
                }

                // Output is error info, then the number of XML documents, then each document
                // string in order. The count is 0 when nothing was fetched and no pairs were
                // given.
                InsertErrInfo(Parser);
                Parser.AddInt(listXml.Count);

                foreach (string item in listXml) {
                    Parser.AddStr(item);
                }
            }
            catch (Exception ex) {
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(ex));
            }
        }

        public static async Task<Page<PriceListItemListGetModel>> FuncIDokladPriceListItems_Async(int page, int pageSize, List<int> listIdPol) {

            // The projection requests only the fields the XML writer uses; other properties of the
            // returned models keep their default values. Sorting by Id ascending orders items only
            // within each group of 50, not across groups.
            return (await GlobalsClass.DokladApi.PriceListItemClient.List()
                .Page(page)
                .PageSize(pageSize)
                .Filter(f=>f.Id.Contains(listIdPol))
                .Sort(x => x.Id.Asc())
                .GetAsync(c => new PriceListItemListGetModel { Id = c.Id, BarCode = c.BarCode, Code = c.Code, Name = c.Name, Price = c.Price, PriceType = c.PriceType, Unit = c.Unit, VatRateType = c.VatRateType, IsStockItem = c.IsStockItem, CurrencyId = c.CurrencyId }))
                .CheckResult();
        }

        static public void FuncIDokladGetAddressGuid(ParserClass Parser) {
            try {
                ClearErrInfo();

                // Reads the page and page size, then fetches that one page of contact address
                // GUIDs.
                int Page = Parser.GetInt();
                int PageSize = Parser.GetInt();

                List<IdokladSdk.Internal.Models.Contact.ContactAddressGuidGetModel> list = new List<IdokladSdk.Internal.Models.Contact.ContactAddressGuidGetModel>();
                IdokladSdk.Response.Page<IdokladSdk.Internal.Models.Contact.ContactAddressGuidGetModel> xPageNav = FuncIDokladGetAddressGuid_Async(Page, PageSize).Result;
                list.AddRange(xPageNav.Items);

                InsertErrInfo(Parser);
                // Writes the total page count so the caller can loop over pages. The item count
                // comes next, so the reader knows how many Id and AddressIdg-string pairs follow.
                Parser.AddInt(xPageNav.TotalPages);
                Parser.AddInt(list.Count);

                foreach (var item in list) {
                    Parser.AddInt(item.Id);
                    Parser.AddStr(item.AddressIdg.ToString());
                }
            }
            catch (Exception ex) {
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(ex));
            }
        }

        public static async Task<Page<IdokladSdk.Internal.Models.Contact.ContactAddressGuidGetModel>> FuncIDokladGetAddressGuid_Async(int page, int pageSize) {
            // Sorting by Id keeps page boundaries stable between calls. Stepping Page from 1 to
            // TotalPages then covers each contact address once, as long as the data does not
            // change between requests.
            return (await GlobalsClass.DokladApi.ContactInternalClient.ContactAddressGuid.List()
                .Page(page)
                .PageSize(pageSize)
                .Sort(x => x.Id.Asc())
                .GetAsync(c => new IdokladSdk.Internal.Models.Contact.ContactAddressGuidGetModel { Id = c.Id, AddressIdg = c.AddressIdg }))
                .CheckResult();

        }
    }
}
