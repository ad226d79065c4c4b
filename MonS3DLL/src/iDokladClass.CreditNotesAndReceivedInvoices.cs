/*
 * Downloads iDoklad data for a caller that communicates through a ParserClass. Each of the three
 * parser-facing methods reads its arguments from the parser in a fixed order, then blocks on an
 * async helper that queries an SDK client held in GlobalsClass.DokladApi, then writes error info
 * followed by its results back to the same parser. The credit-note and received-invoice methods
 * first store the download mode and three pairs of date bounds in class-level Filtr members. They
 * then fetch one page sorted by Id and return the total page count plus an XML text with one Items
 * element per document. The issued-invoice method takes a list of Ids and answers with four plain
 * values per matching invoice instead of XML. Each parser-facing method catches any exception and
 * reports it through the parser instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Threading.Tasks;
using System.Threading;
using IdokladSdk.Response.Extensions;
using CreditNote = IdokladSdk.Models.CreditNote;
using IssuedInvoice = IdokladSdk.Models.IssuedInvoice;
using ReceivedInvoice = IdokladSdk.Models.ReceivedInvoice;
using System.Runtime.CompilerServices;

namespace MonS3DLL
{
    partial class iDokladClass
    {
        /// <summary>
        /// Get the list of CreditNote.
        /// </summary>
        public static void FuncIDokladCreditNotes(ParserClass Parser)
        {
            // All work runs inside one try so that any failure is reported through the parser and
            // does not escape to the caller, including one raised while waiting on the API or
            // while building XML.
            try
            {
                ClearErrInfo();

                // Arguments are read strictly in sequence: page, page size, download mode, six
                // dates, then the element name. The caller must write them in exactly this order
                // and with these types, or every later value is read shifted.
                int page = Parser.GetInt();
                int pageSize = Parser.GetInt();

                // These go to class-level members, not locals, and must be set before the download
                // below, because the async helper receives only page and pageSize and its filter
                // takes the rest from this shared state. A second call overwrites the values left
                // by the previous one.
                FiltrStahnout = Parser.GetInt();
                FiltrDatumUcRokOd = Parser.GetDate();
                FiltrDatumUcRokDo = Parser.GetDate();
                FiltrDatumKalRokOd = Parser.GetDate();
                FiltrDatumKalRokDo = Parser.GetDate();
                FiltrDatumWzOd = Parser.GetDate();
                FiltrDatumWzDo = Parser.GetDate();

                // Becomes the tag of the wrapper element under the root, so it must be a valid XML
                // name. Otherwise CreateElement throws and the call ends with error info only.
                string strName = Parser.GetStr();

                // Stáhnout data z API
                List<CreditNote.CreditNoteListGetModel> lstCreditNotes = new List<CreditNote.CreditNoteListGetModel>();
                // .Result blocks until the page arrives, and a failure surfaces as an
                // AggregateException, which the catch below still handles. Only the requested page
                // is fetched; the caller uses the TotalPages returned at the end to decide whether
                // to request further pages.
                IdokladSdk.Response.Page<CreditNote.CreditNoteListGetModel> dataReceivedInvoices = FuncIDokladCreditNotes_Async(page, pageSize).Result;
                // An empty page still produces a valid document: the root and the wrapper element,
                // with no Items children.
                lstCreditNotes.AddRange(dataReceivedInvoices.Items);

                // Vytvořit XML
                XmlDocument objXmlCreditNotes = new XmlDocument();
                // Build order is the root element, then the declaration inserted relative to it,
                // then the caller-named wrapper. The resulting shape is root, then strName, then
                // one Items element per credit note.
                XmlElement objXmlFirstElementInXmlDataSet = objXmlCreditNotes.CreateElement(csFirstElement);
                objXmlCreditNotes.AppendChild(objXmlFirstElementInXmlDataSet);
                InsertXmlDeclaration(objXmlCreditNotes, objXmlFirstElementInXmlDataSet);

                XmlElement xmlElementCreditNotes = objXmlCreditNotes.CreateElement(strName);
                objXmlFirstElementInXmlDataSet.AppendChild(xmlElementCreditNotes);

                foreach (CreditNote.CreditNoteListGetModel cnEntry in lstCreditNotes)
                {
                    // Each credit note becomes one Items element. Its line items below are also
                    // named Items, one level deeper, so a reader must tell the two apart by depth.
                    XmlElement xmlItemCreditNote = objXmlCreditNotes.CreateElement("Items");
                    xmlElementCreditNotes.AppendChild(xmlItemCreditNote);

                    // Children are appended in the order written here, and that order is the order
                    // they appear in the XML. Ids go through ToString, and every date uses the
                    // shared csIDoklFmtDate pattern.
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "ConstantSymbolId", cnEntry.ConstantSymbolId.ToString());
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "CreditedInvoiceId", cnEntry.CreditedInvoiceId.ToString());
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "CreditNoteReason", cnEntry.CreditNoteReason.ToString());
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "CurrencyId", cnEntry.CurrencyId.ToString());
                    // These dates are formatted with ToString(format) directly, which a
                    // Nullable<DateTime> does not offer, so each one always has a value and its
                    // element is always written.
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "DateOfAccountingEvent", cnEntry.DateOfAccountingEvent.ToString(csIDoklFmtDate));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "DateOfIssue", cnEntry.DateOfIssue.ToString(csIDoklFmtDate));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "DateOfLastReminder", cnEntry.DateOfLastReminder.ToString(csIDoklFmtDate));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "DateOfMaturity", cnEntry.DateOfMaturity.ToString(csIDoklFmtDate));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "DateOfPayment", cnEntry.DateOfPayment.ToString(csIDoklFmtDate));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "DateOfTaxing", cnEntry.DateOfTaxing.ToString(csIDoklFmtDate));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "DateOfVatApplication", cnEntry.DateOfVatApplication.ToString(csIDoklFmtDate));

                    // DateOfVatClaim is optional, so when it has no value its element is left out
                    // entirely rather than written empty. A reader must treat a missing element as
                    // no date.
                    if (cnEntry.DateOfVatClaim != null)
                        AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "DateOfVatClaim", cnEntry.DateOfVatClaim.Value.ToString(csIDoklFmtDate));

                    // Address blocks and the VAT summary further down are written by shared
                    // helpers, so credit notes and received invoices get the same sub-structure.
                    AddXmlElementDeliveryAddress(objXmlCreditNotes, xmlItemCreditNote, cnEntry.DeliveryAddress);
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "Description", cnEntry.Description.ToString());
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "DiscountPercentage", DecimalToXmlString(cnEntry.DiscountPercentage));
                    // Convert.ToByte turns the value into its number before ToString, so the XML
                    // carries for example "2" rather than a member name. A value outside 0 to 255
                    // would throw OverflowException and end in the catch.
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "DiscountType", Convert.ToByte(cnEntry.DiscountType).ToString());
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "DocumentNumber", cnEntry.DocumentNumber);
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "ExchangeRate", DecimalToXmlString(cnEntry.ExchangeRate));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "ExchangeRateAmount", DecimalToXmlString(cnEntry.ExchangeRateAmount));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "Exported", Convert.ToByte(cnEntry.Exported).ToString());
                    // Unlike the neighbouring fields, this one is written with Convert.ToString,
                    // so its text is the value's default string form rather than a byte number.
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "HasVatRegimeOss", Convert.ToString(cnEntry.HasVatRegimeOss));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "Id", cnEntry.Id.ToString());

                    // Items
                    foreach (CreditNote.CreditNoteItemListGetModel itEntry in cnEntry.Items)
                    {
                        // A line item gets its own Items element inside the credit note's element,
                        // and the item's Prices block is nested inside that.
                        XmlElement xmlItemItem = objXmlCreditNotes.CreateElement("Items");
                        xmlItemCreditNote.AppendChild(xmlItemItem);

                        AddXmlElement(objXmlCreditNotes, xmlItemItem, "Amount", DecimalToXmlString(itEntry.Amount));
                        AddXmlElement(objXmlCreditNotes, xmlItemItem, "Code", itEntry.Code);

                        AddXmlElement(objXmlCreditNotes, xmlItemItem, "DiscountName", itEntry.DiscountName);
                        AddXmlElement(objXmlCreditNotes, xmlItemItem, "DiscountPercentage", DecimalToXmlString(itEntry.DiscountPercentage));
                        AddXmlElement(objXmlCreditNotes, xmlItemItem, "Id", itEntry.Id.ToString());
                        AddXmlElement(objXmlCreditNotes, xmlItemItem, "IsTaxMovement", Convert.ToString(itEntry.IsTaxMovement));
                        AddXmlElement(objXmlCreditNotes, xmlItemItem, "ItemType", Convert.ToByte(itEntry.ItemType).ToString());
                        AddXmlElement(objXmlCreditNotes, xmlItemItem, "Name", itEntry.Name);
                        AddXmlElement(objXmlCreditNotes, xmlItemItem, "PriceListItemId", itEntry.PriceListItemId.ToString());

                        // These prices are per line item. The document totals are written later
                        // into a separate Prices element directly under the credit note.
                        XmlElement xmlItemItem_Prices = objXmlCreditNotes.CreateElement("Prices");
                        xmlItemItem.AppendChild(xmlItemItem_Prices);

                        AddXmlElement(objXmlCreditNotes, xmlItemItem_Prices, "TotalVat", DecimalToXmlString(itEntry.Prices.TotalVat));
                        AddXmlElement(objXmlCreditNotes, xmlItemItem_Prices, "TotalVatBeforeDiscount", DecimalToXmlString(itEntry.Prices.TotalVatBeforeDiscount));
                        AddXmlElement(objXmlCreditNotes, xmlItemItem_Prices, "TotalVatHc", DecimalToXmlString(itEntry.Prices.TotalVatHc));
                        AddXmlElement(objXmlCreditNotes, xmlItemItem_Prices, "TotalWithoutVat", DecimalToXmlString(itEntry.Prices.TotalWithoutVat));
                        AddXmlElement(objXmlCreditNotes, xmlItemItem_Prices, "TotalWithoutVatBeforeDiscount", DecimalToXmlString(itEntry.Prices.TotalWithoutVatBeforeDiscount));
                        AddXmlElement(objXmlCreditNotes, xmlItemItem_Prices, "TotalWithoutVatHc", DecimalToXmlString(itEntry.Prices.TotalWithoutVatHc));
                        AddXmlElement(objXmlCreditNotes, xmlItemItem_Prices, "TotalWithVat", DecimalToXmlString(itEntry.Prices.TotalWithVat));
                        AddXmlElement(objXmlCreditNotes, xmlItemItem_Prices, "TotalWithVatBeforeDiscount", DecimalToXmlString(itEntry.Prices.TotalWithVatBeforeDiscount));
                        AddXmlElement(objXmlCreditNotes, xmlItemItem_Prices, "TotalWithVatHc", DecimalToXmlString(itEntry.Prices.TotalWithVatHc));
                        AddXmlElement(objXmlCreditNotes, xmlItemItem_Prices, "UnitPrice", DecimalToXmlString(itEntry.Prices.UnitPrice));

                        // The remaining item fields are appended after the Prices child. Within
                        // each item element, Prices therefore sits between PriceListItemId and
                        // PriceType.
                        AddXmlElement(objXmlCreditNotes, xmlItemItem, "PriceType", Convert.ToByte(itEntry.PriceType).ToString());
                        AddXmlElement(objXmlCreditNotes, xmlItemItem, "Unit", itEntry.Unit);
                        AddXmlElement(objXmlCreditNotes, xmlItemItem, "VatCodeId", itEntry.VatCodeId.ToString());
                        AddXmlElement(objXmlCreditNotes, xmlItemItem, "VatRate", DecimalToXmlString(itEntry.VatRate));
                        AddXmlElement(objXmlCreditNotes, xmlItemItem, "VatRateType", Convert.ToByte(itEntry.VatRateType).ToString());
                    }

                    // Document-level fields resume after all line-item elements. A credit note's
                    // children are scalar fields, then its Items, then more fields, then its
                    // Prices block, then the last two fields.
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "ItemsTextPrefix", cnEntry.ItemsTextPrefix);
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "ItemsTextSuffix", cnEntry.ItemsTextSuffix);
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "Note", cnEntry.Note);
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "OrderNumber", cnEntry.OrderNumber);
                    AddXmlElementPartnerAddress(objXmlCreditNotes, xmlItemCreditNote, cnEntry.PartnerAddress);
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "PartnerId", cnEntry.PartnerId.ToString());
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "PaymentOptionId", cnEntry.PaymentOptionId.ToString());
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "PaymentStatus", Convert.ToByte(cnEntry.PaymentStatus).ToString());

                    // Prices
                    XmlElement xmlItemCreditNote_Prices = objXmlCreditNotes.CreateElement("Prices");
                    // Document totals go into a Prices child of the credit note.
                    // TotalDiscountAmount and TotalWithoutDiscount appear here but not in the
                    // received-invoice version of this block.
                    xmlItemCreditNote.AppendChild(xmlItemCreditNote_Prices);

                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote_Prices, "TotalDiscountAmount", DecimalToXmlString(cnEntry.Prices.TotalDiscountAmount));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote_Prices, "TotalPaid", DecimalToXmlString(cnEntry.Prices.TotalPaid));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote_Prices, "TotalPaidHc", DecimalToXmlString(cnEntry.Prices.TotalPaidHc));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote_Prices, "TotalVat", DecimalToXmlString(cnEntry.Prices.TotalVat));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote_Prices, "TotalVatHc", DecimalToXmlString(cnEntry.Prices.TotalVatHc));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote_Prices, "TotalWithoutDiscount", DecimalToXmlString(cnEntry.Prices.TotalWithoutDiscount));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote_Prices, "TotalWithoutVat", DecimalToXmlString(cnEntry.Prices.TotalWithoutVat));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote_Prices, "TotalWithoutVatHc", DecimalToXmlString(cnEntry.Prices.TotalWithoutVatHc));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote_Prices, "TotalWithVat", DecimalToXmlString(cnEntry.Prices.TotalWithVat));
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote_Prices, "TotalWithVatHc", DecimalToXmlString(cnEntry.Prices.TotalWithVatHc));
                    // The VAT-rate breakdown is nested inside the document's Prices element, not
                    // placed directly under the credit note.
                    AddXmlElementPricesVatRateSummary(objXmlCreditNotes, xmlItemCreditNote_Prices, cnEntry.Prices.VatRateSummary);

                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "VariableSymbol", cnEntry.VariableSymbol);
                    AddXmlElement(objXmlCreditNotes, xmlItemCreditNote, "VatOnPayStatus", Convert.ToByte(cnEntry.VatOnPayStatus).ToString());
                }

                // Vrátit výsledek
                InsertErrInfo(Parser);
                // Reply order is error info, then total page count, then the XML text. Nothing is
                // added to the parser until the whole document is built, so a failure partway
                // through leaves only the error info written by the catch.
                Parser.AddInt(dataReceivedInvoices.TotalPages);
                Parser.AddStr(objXmlCreditNotes.OuterXml);
            }
            catch (Exception ex)
            {
                // Logs the exception text and writes it as error info. No page count or XML
                // follows, so the caller must check the error info before reading any further
                // values.
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(ex));
            }
        }

        /// <summary>
        /// Requests one page of credit notes with an explicit field projection. Properties not
        /// assigned in the projection are not set on the returned models, so a field newly written
        /// to the XML must also be added here. Sorting by Id gives a fixed order, so consecutive
        /// page numbers continue where the previous page ended as long as the data does not change.
        /// CheckResult from the SDK's response extensions yields the page that is returned.
        /// </summary>
        public static async Task<IdokladSdk.Response.Page<CreditNote.CreditNoteListGetModel>> FuncIDokladCreditNotes_Async(int page, int pageSize)
        {
            // One page filtered by CreditNoteListFilter (download mode and year/period dates) in Id order.
            var creditNote = await GlobalsClass.DokladApi.CreditNoteClient.List().Page(page).PageSize(pageSize).Filter(CreditNoteListFilter).Sort(x => x.Id.Asc()).GetAsync(c => new CreditNote.CreditNoteListGetModel
            {
                ConstantSymbolId = c.ConstantSymbolId,
                CreditedInvoiceId = c.CreditedInvoiceId,
                CreditNoteReason = c.CreditNoteReason,
                CurrencyId = c.CurrencyId,
                DateOfAccountingEvent = c.DateOfAccountingEvent,
                DateOfIssue = c.DateOfIssue,
                DateOfLastReminder = c.DateOfLastReminder,
                DateOfMaturity = c.DateOfMaturity,
                DateOfPayment = c.DateOfPayment,
                DateOfTaxing = c.DateOfTaxing,
                DateOfVatApplication = c.DateOfVatApplication,
                DateOfVatClaim = c.DateOfVatClaim,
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
            }, CancellationToken.None).CheckResult();
            
            return creditNote;
        }

        /// <summary>
        /// Return the list of Issued invoices with Id, variable symbol, date of taxing and document number. List of ID is passed.
        /// </summary>
        public static void FuncIDokladIssuedInvoicesId(ParserClass Parser)
        {
            // Errors anywhere below, including a bad count or a failed request, are reported
            // through the parser.
            try
            {
                ClearErrInfo();

                // The caller sends a count followed by that many Ids. For example, 3, 10, 11, 12
                // yields the list [10, 11, 12].
                int intCountId = Parser.GetInt();
                List<int> lstId = new List<int>();
                // Capacity is preset because the number of Ids is known up front. A negative count
                // makes this assignment throw ArgumentOutOfRangeException, which ends in the
                // catch.
                lstId.Capacity = intCountId;
                for (int index = 0; index < intCountId; index++)
                {
                    int intId = Parser.GetInt();
                    lstId.Add(intId);
                }

                List<IssuedInvoice.IssuedInvoiceListGetModel> lstIssuedInvoices = new List<IssuedInvoice.IssuedInvoiceListGetModel>();
                // A single request covers all the Ids, and .Result waits synchronously as in the
                // other methods.
                IdokladSdk.Response.Page<IssuedInvoice.IssuedInvoiceListGetModel> dataInvoices = FuncIDokladIssuedInvoicesId_Async(lstId).Result;
                lstIssuedInvoices.AddRange(dataInvoices.Items);

                InsertErrInfo(Parser);
                // Reply layout: error info, the number of invoices found, then Id, variable
                // symbol, date of taxing and document number for each. For two matches, the parser
                // receives 2 followed by eight values. The count is that of the invoices returned,
                // not of the Ids sent, so an Id with no matching invoice is simply absent. No sort
                // is requested, so rows should be matched by Id rather than by position.
                Parser.AddInt(lstIssuedInvoices.Count);
                foreach (IssuedInvoice.IssuedInvoiceListGetModel iiEntry in lstIssuedInvoices)
                {
                    Parser.AddInt(iiEntry.Id);
                    Parser.AddStr(iiEntry.VariableSymbol);
                    // The date is sent as text in the same csIDoklFmtDate pattern used by the XML
                    // outputs.
                    Parser.AddStr(iiEntry.DateOfTaxing.ToString(csIDoklFmtDate));
                    Parser.AddStr(iiEntry.DocumentNumber);
                }
            }
            catch (Exception ex)
            {
                // As in the other methods, only error info is written on failure: no count and no
                // rows.
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(ex));
            }
        }

        /// <summary>
        /// Fetches only page 1, with the page size equal to the number of Ids and a filter on Id
        /// being in the list. Because each Id matches at most one invoice, that one page can hold
        /// every match; duplicate Ids only make the page larger than needed. Only the four fields
        /// returned to the caller are projected.
        /// </summary>
        public static async Task<IdokladSdk.Response.Page<IssuedInvoice.IssuedInvoiceListGetModel>> FuncIDokladIssuedInvoicesId_Async(List<int> listId)
        {
            var tasks = await GlobalsClass.DokladApi.IssuedInvoiceClient
                .List()
                .Page(1)
                .PageSize(listId.Count)
                .Filter(f => f.Id.Contains(listId))
                .GetAsync(
                    c => new IssuedInvoice.IssuedInvoiceListGetModel { Id = c.Id, VariableSymbol = c.VariableSymbol, DateOfTaxing = c.DateOfTaxing, DocumentNumber = c.DocumentNumber }, CancellationToken.None)
                .CheckResult();
            return tasks;
        }

        /// <summary>
        /// Získat seznam ReceivedInvoice.
        /// </summary>
        public static void FuncIDokladReceivedInvoices(ParserClass Parser)
        {
            // Same error handling as the credit-note download: any exception becomes error info in
            // the parser.
            try
            {
                ClearErrInfo();

                // Same argument sequence as the credit-note download. The filter values overwrite
                // the shared members left by any earlier call of either method.
                int page = Parser.GetInt();
                int pageSize = Parser.GetInt();

                FiltrStahnout = Parser.GetInt();
                FiltrDatumUcRokOd = Parser.GetDate();
                FiltrDatumUcRokDo = Parser.GetDate();
                FiltrDatumKalRokOd = Parser.GetDate();
                FiltrDatumKalRokDo = Parser.GetDate();
                FiltrDatumWzOd = Parser.GetDate();
                FiltrDatumWzDo = Parser.GetDate();

                string strName = Parser.GetStr();

                // Stáhnout data z API
                List<ReceivedInvoice.ReceivedInvoiceListGetModel> lstReceivedInvoices = new List<ReceivedInvoice.ReceivedInvoiceListGetModel>();
                // Only the requested page is fetched. Its TotalPages is what the caller receives
                // to drive further page requests.
                IdokladSdk.Response.Page<ReceivedInvoice.ReceivedInvoiceListGetModel> dataReceivedInvoices = FuncIDokladReceivedInvoices_Async(page, pageSize).Result;
                lstReceivedInvoices.AddRange(dataReceivedInvoices.Items);

                // Vytvořit XML
                XmlDocument objXmlReceivedInvoice = new XmlDocument();
                XmlElement objXmlFirstElementInXmlDataSet = objXmlReceivedInvoice.CreateElement(csFirstElement);
                objXmlReceivedInvoice.AppendChild(objXmlFirstElementInXmlDataSet);
                InsertXmlDeclaration(objXmlReceivedInvoice, objXmlFirstElementInXmlDataSet);

                XmlElement xmlElementReceivedInvoices = objXmlReceivedInvoice.CreateElement(strName);
                objXmlFirstElementInXmlDataSet.AppendChild(xmlElementReceivedInvoices);

                // The loop variable reuses the name cnEntry from the credit-note method but holds
                // a received invoice.
                foreach (ReceivedInvoice.ReceivedInvoiceListGetModel cnEntry in lstReceivedInvoices)
                {
                    XmlElement xmlItemReceivedInvoices = objXmlReceivedInvoice.CreateElement("Items");
                    xmlElementReceivedInvoices.AppendChild(xmlItemReceivedInvoices);

                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "CurrencyId", cnEntry.CurrencyId.ToString());
                    // This date is formatted directly and so always has a value. DateOfIssue just
                    // below is nullable and is written only when set.
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "DateOfAccountingEvent", cnEntry.DateOfAccountingEvent.ToString(csIDoklFmtDate));
                    
                    // Zpracování Nullable<DateTime> (?)
                    if (cnEntry.DateOfIssue.HasValue)
                        AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "DateOfIssue", cnEntry.DateOfIssue.Value.ToString(csIDoklFmtDate));

                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "DateOfMaturity", cnEntry.DateOfMaturity.ToString(csIDoklFmtDate));
                    
                    // DateOfPayment, and DateOfTaxing below, are nullable here, unlike in credit
                    // notes. Their elements are omitted when there is no value.
                    if (cnEntry.DateOfPayment.HasValue)
                        AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "DateOfPayment", cnEntry.DateOfPayment.Value.ToString(csIDoklFmtDate));

                    // DateOfReceiving is always written. It exists only on received invoices and
                    // has no counterpart in the credit-note XML.
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "DateOfReceiving", cnEntry.DateOfReceiving.ToString(csIDoklFmtDate));

                    if (cnEntry.DateOfTaxing.HasValue)
                        AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "DateOfTaxing", cnEntry.DateOfTaxing.Value.ToString(csIDoklFmtDate));

                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "DateOfVatApplication", cnEntry.DateOfVatApplication.ToString(csIDoklFmtDate));
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "Description", cnEntry.Description.ToString());
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "DocumentNumber", cnEntry.DocumentNumber);
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "ExchangeRate", DecimalToXmlString(cnEntry.ExchangeRate));
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "ExchangeRateAmount", DecimalToXmlString(cnEntry.ExchangeRateAmount));
                    // Written as a number via Convert.ToByte, as in the credit-note output, so
                    // both XML documents use the same form for this field.
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "Exported", Convert.ToByte(cnEntry.Exported).ToString());
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "Id", cnEntry.Id.ToString());

                    // Items
                    foreach (ReceivedInvoice.ReceivedInvoiceItemListGetModel itEntry in cnEntry.Items)
                    {
                        // Line items are nested as in credit notes but with a smaller field set:
                        // no Code, discount fields or IsTaxMovement, plus custom VAT rate fields.
                        XmlElement xmlItemItem = objXmlReceivedInvoice.CreateElement("Items");
                        xmlItemReceivedInvoices.AppendChild(xmlItemItem);

                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem, "Amount", DecimalToXmlString(itEntry.Amount));
                        
                        // CustomVatRate is written only when present, while HasCustomVatRate is
                        // always written, as a number.
                        if (itEntry.CustomVatRate.HasValue)
                            AddXmlElement(objXmlReceivedInvoice, xmlItemItem, "CustomVatRate", DecimalToXmlString(itEntry.CustomVatRate.Value));

                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem, "HasCustomVatRate", Convert.ToByte(itEntry.HasCustomVatRate).ToString());
                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem, "Id", itEntry.Id.ToString());
                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem, "ItemType", Convert.ToByte(itEntry.ItemType).ToString());
                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem, "Name", itEntry.Name);
                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem, "PriceListItemId", itEntry.PriceListItemId.ToString());

                        XmlElement xmlItemItem_Prices = objXmlReceivedInvoice.CreateElement("Prices");
                        xmlItemItem.AppendChild(xmlItemItem_Prices);

                        // Per-item prices here have no before-discount totals, unlike the
                        // credit-note items.
                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem_Prices, "TotalVat", DecimalToXmlString(itEntry.Prices.TotalVat));
                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem_Prices, "TotalVatHc", DecimalToXmlString(itEntry.Prices.TotalVatHc));
                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem_Prices, "TotalWithoutVat", DecimalToXmlString(itEntry.Prices.TotalWithoutVat));
                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem_Prices, "TotalWithoutVatHc", DecimalToXmlString(itEntry.Prices.TotalWithoutVatHc));
                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem_Prices, "TotalWithVat", DecimalToXmlString(itEntry.Prices.TotalWithVat));
                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem_Prices, "TotalWithVatHc", DecimalToXmlString(itEntry.Prices.TotalWithVatHc));
                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem_Prices, "UnitPrice", DecimalToXmlString(itEntry.Prices.UnitPrice));
                        // From PriceType onward, fields are appended to the item element, not to
                        // Prices, so Prices sits between PriceListItemId and PriceType.
                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem, "PriceType", Convert.ToByte(itEntry.PriceType).ToString());
                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem, "Unit", itEntry.Unit);
                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem, "VatCodeId", itEntry.VatCodeId.ToString());
                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem, "VatRate", DecimalToXmlString(itEntry.VatRate));
                        AddXmlElement(objXmlReceivedInvoice, xmlItemItem, "VatRateType", Convert.ToByte(itEntry.VatRateType).ToString());
                    }

                    // Document-level fields resume after all line-item elements, in the same
                    // interleaved layout as for credit notes.
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "Note", cnEntry.Note);
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "OrderNumber", cnEntry.OrderNumber);
                    AddXmlElementPartnerAddress(objXmlReceivedInvoice, xmlItemReceivedInvoices, cnEntry.PartnerAddress);
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "PartnerId", cnEntry.PartnerId.ToString());
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "PaymentOptionId", cnEntry.PaymentOptionId.ToString());
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "PaymentStatus", Convert.ToByte(cnEntry.PaymentStatus).ToString());

                    // Prices
                    XmlElement xmlItemReceivedInvoice_Prices = objXmlReceivedInvoice.CreateElement("Prices");
                    // Document totals for the received invoice. This block has no discount totals
                    // but still ends with the shared VAT-rate summary.
                    xmlItemReceivedInvoices.AppendChild(xmlItemReceivedInvoice_Prices);

                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoice_Prices, "TotalPaid", DecimalToXmlString(cnEntry.Prices.TotalPaid));
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoice_Prices, "TotalPaidHc", DecimalToXmlString(cnEntry.Prices.TotalPaidHc));
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoice_Prices, "TotalVat", DecimalToXmlString(cnEntry.Prices.TotalVat));
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoice_Prices, "TotalVatHc", DecimalToXmlString(cnEntry.Prices.TotalVatHc));
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoice_Prices, "TotalWithoutVat", DecimalToXmlString(cnEntry.Prices.TotalWithoutVat));
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoice_Prices, "TotalWithoutVatHc", DecimalToXmlString(cnEntry.Prices.TotalWithoutVatHc));
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoice_Prices, "TotalWithVat", DecimalToXmlString(cnEntry.Prices.TotalWithVat));
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoice_Prices, "TotalWithVatHc", DecimalToXmlString(cnEntry.Prices.TotalWithVatHc));
                    AddXmlElementPricesVatRateSummary(objXmlReceivedInvoice, xmlItemReceivedInvoice_Prices, cnEntry.Prices.VatRateSummary);

                    // ReceivedDocumentNumber exists only on received invoices and is written
                    // separately from DocumentNumber above.
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "ReceivedDocumentNumber", cnEntry.ReceivedDocumentNumber);
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "VariableSymbol", cnEntry.VariableSymbol);
                    AddXmlElement(objXmlReceivedInvoice, xmlItemReceivedInvoices, "VatOnPayStatus", Convert.ToByte(cnEntry.VatOnPayStatus).ToString());
                }

                // Vrátit výsledek
                InsertErrInfo(Parser);
                // Same reply layout as the credit-note method: error info, total pages, XML text.
                // Nothing reaches the parser before the document is complete.
                Parser.AddInt(dataReceivedInvoices.TotalPages);
                Parser.AddStr(objXmlReceivedInvoice.OuterXml);
            }
            catch (Exception ex)
            {
                // On failure, only the logged error text is returned, with no page count and no
                // XML.
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(ex));
            }
        }

        /// <summary>
        /// Fetches one page of received invoices.
        /// </summary>
        public static async Task<IdokladSdk.Response.Page<ReceivedInvoice.ReceivedInvoiceListGetModel>> FuncIDokladReceivedInvoices_Async(int page, int pageSize)
        {
            // One page filtered by ReceivedInvoiceListFilter (download mode and year/period dates) in Id order.
            return await ReceivedInvoiceClient_ListAsync(page, pageSize);
        }
    }
}
