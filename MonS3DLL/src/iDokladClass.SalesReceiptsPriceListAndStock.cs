/*
 * Bridges a parameter parser and the iDoklad SDK for five areas: sales receipts, the price-list
 * catalogue, stock balances, stock movements, and payment/export status of documents. Each public
 * entry point reads its input from Parser in a fixed order and blocks on an async SDK call through
 * .Result. It then writes back error info first, then its results. On any exception it writes only
 * the error info through SetErrAndInsertErrInfo. Where many Ids are sent, the code splits them
 * into batches of 50 and sends each batch as soon as it fills, then sends the remainder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using IdokladSdk.Enums;

namespace MonS3DLL
{

   internal partial class iDokladClass
   {
      #region Vyuctovani dokladu

      // načti seznam prodejek
      public static void FuncIDokladSalesReceipts(ParserClass Parser)
      {
         // Declared before the try so it stays in scope for the whole method; it is only a copy of
         // the single page's items.
         List<IdokladSdk.Models.SalesReceipt.SalesReceiptListGetModel> listSalesRecListGetMod = null;
         try
         {
            // Error info is reset first so InsertErrInfo below reports only this call's state.
            ClearErrInfo();

            int pageIndex = Parser.GetInt(); // strana od
            int pageSize = Parser.GetInt(); // počet na stránce
            // The filter values are stored in class-level fields rather than passed as arguments,
            // so they outlive this call; they are all assigned before the page request below.
            FiltrStahnout = Parser.GetInt();
            FiltrDatumUcRokOd = Parser.GetDate();
            FiltrDatumUcRokDo = Parser.GetDate();
            FiltrDatumKalRokOd = Parser.GetDate();
            FiltrDatumKalRokDo = Parser.GetDate();
            FiltrDatumWzOd = Parser.GetDate();
            FiltrDatumWzDo = Parser.GetDate();
            // Used verbatim as the name of the XML element that wraps all receipts, so the caller
            // must send a valid XML element name.
            string debugPath = Parser.GetStr();

            listSalesRecListGetMod = new List<IdokladSdk.Models.SalesReceipt.SalesReceiptListGetModel>();

            // Only the one requested page is fetched; the caller pages by calling again with the
            // next pageIndex, using the TotalPages value returned below. Because .Result is used,
            // a failed task surfaces as an AggregateException and lands in the catch.
            IdokladSdk.Response.Page<IdokladSdk.Models.SalesReceipt.SalesReceiptListGetModel> dataPage =
                FuncIDokladSalesReceipts_Async(pageIndex, pageSize).Result;

            listSalesRecListGetMod.AddRange(dataPage.Items);

            XmlDocument doc = new XmlDocument();
            // Resulting shape: csFirstElement root, then the debugPath element, then one "Items"
            // element per receipt.
            XmlElement root = doc.CreateElement(csFirstElement);

            doc.AppendChild(root);
            // The declaration is inserted after the root is appended, because it is positioned
            // relative to root.
            InsertXmlDeclaration(doc, root);

            XmlElement xmlDataPage = doc.CreateElement(debugPath);
            root.AppendChild(xmlDataPage);

            foreach (var salesReceiptListGetModel in listSalesRecListGetMod)
            {
               // Each receipt becomes an "Items" element. Its line items are also named "Items"
               // and nested inside it, so a reader must tell receipts from lines by depth.
               XmlElement xmlItem = doc.CreateElement("Items");
               xmlDataPage.AppendChild(xmlItem);

               AddXmlElement(doc, xmlItem, "CurrencyId", salesReceiptListGetModel.CurrencyId.ToString());
               AddXmlElement(doc, xmlItem, "DateOfIssue", salesReceiptListGetModel.DateOfIssue.ToString(csIDoklFmtDate));
               AddXmlElement(doc, xmlItem, "DocumentNumber", salesReceiptListGetModel.DocumentNumber);
               AddXmlElement(doc, xmlItem, "ExchangeRate", DecimalToXmlString(salesReceiptListGetModel.ExchangeRate));
               AddXmlElement(doc, xmlItem, "ExchangeRateAmount", DecimalToXmlString(salesReceiptListGetModel.ExchangeRateAmount));
               AddXmlElement(doc, xmlItem, "Id", salesReceiptListGetModel.Id.ToString());
               // Line items are written between the receipt's Id and Name, so the XML child order
               // follows the SDK model's property order rather than grouping scalars first.
               foreach (var item in salesReceiptListGetModel.Items)
               {
                  XmlElement xmlItemsItem = doc.CreateElement("Items");
                  xmlItem.AppendChild(xmlItemsItem);
                  AddXmlElement(doc, xmlItemsItem, "Amount", DecimalToXmlString(item.Amount));
                  // CashVoucherItemId is optional: when null the element is left out entirely
                  // rather than written empty.
                  if (item.CashVoucherItemId != null)
                  {
                     AddXmlElement(doc, xmlItemsItem, "CashVoucherItemId", item.CashVoucherItemId.Value.ToString());
                  }
                  AddXmlElement(doc, xmlItemsItem, "Id", item.Id.ToString());
                  // Enum values are written as their numeric value through Convert.ToByte; a value
                  // above 255 would throw OverflowException and end the whole call in the catch.
                  AddXmlElement(doc, xmlItemsItem, "ItemType", Convert.ToByte(item.ItemType).ToString());
                  AddXmlElement(doc, xmlItemsItem, "Name", item.Name);
                  AddXmlElement(doc, xmlItemsItem, "PriceListItemId", item.PriceListItemId.ToString());
                  XmlElement xmlPrices = doc.CreateElement("Prices");
                  xmlItemsItem.AppendChild(xmlPrices);
                  AddXmlElement(doc, xmlPrices, "TotalVat", DecimalToXmlString(item.Prices.TotalVat));
                  AddXmlElement(doc, xmlPrices, "TotalVatHc", DecimalToXmlString(item.Prices.TotalVatHc));
                  AddXmlElement(doc, xmlPrices, "TotalWithoutVat", DecimalToXmlString(item.Prices.TotalWithoutVat));
                  AddXmlElement(doc, xmlPrices, "TotalWithoutVatHc", DecimalToXmlString(item.Prices.TotalWithoutVatHc));
                  AddXmlElement(doc, xmlPrices, "TotalWithVat", DecimalToXmlString(item.Prices.TotalWithVat));
                  AddXmlElement(doc, xmlPrices, "TotalWithVatHc", DecimalToXmlString(item.Prices.TotalWithVatHc));
                  AddXmlElement(doc, xmlPrices, "UnitPrice", DecimalToXmlString(item.Prices.UnitPrice));

                  AddXmlElement(doc, xmlItemsItem, "PriceType", Convert.ToByte(item.PriceType).ToString());
                  AddXmlElement(doc, xmlItemsItem, "Unit", item.Unit);
                  AddXmlElement(doc, xmlItemsItem, "VatRate", DecimalToXmlString(item.VatRate));
                  AddXmlElement(doc, xmlItemsItem, "VatRateType", Convert.ToByte(item.VatRateType).ToString());

               }
               AddXmlElement(doc, xmlItem, "Name", salesReceiptListGetModel.Name);
               AddXmlElement(doc, xmlItem, "Note", salesReceiptListGetModel.Note);
               // The partner address block is built by a helper and sits between Note and
               // PartnerId.
               AddXmlElementPartnerAddress(doc, xmlItem, salesReceiptListGetModel.PartnerAddress);
               AddXmlElement(doc, xmlItem, "PartnerId", salesReceiptListGetModel.PartnerId.ToString());
               XmlElement xmlPrice = doc.CreateElement("Prices");
               xmlItem.AppendChild(xmlPrice);
               AddXmlElement(doc, xmlPrice, "TotalVat", DecimalToXmlString(salesReceiptListGetModel.Prices.TotalVat));
               AddXmlElement(doc, xmlPrice, "TotalVatHc", DecimalToXmlString(salesReceiptListGetModel.Prices.TotalVatHc));
               AddXmlElement(doc, xmlPrice, "TotalWithoutVat", DecimalToXmlString(salesReceiptListGetModel.Prices.TotalWithoutVat));
               AddXmlElement(doc, xmlPrice, "TotalWithoutVatHc", DecimalToXmlString(salesReceiptListGetModel.Prices.TotalWithoutVatHc));
               AddXmlElement(doc, xmlPrice, "TotalWithVat", DecimalToXmlString(salesReceiptListGetModel.Prices.TotalWithVat));
               AddXmlElement(doc, xmlPrice, "TotalWithVatHc", DecimalToXmlString(salesReceiptListGetModel.Prices.TotalWithVatHc));

               // Each payment becomes a sibling "Payments" element after the receipt's Prices,
               // carrying its own nested Prices with amount and home-currency amount.
               foreach (var payment in salesReceiptListGetModel.Payments)
               {
                  XmlElement xmlPayment = doc.CreateElement("Payments");
                  xmlItem.AppendChild(xmlPayment);
                  AddXmlElement(doc, xmlPayment, "PaymentOptionId", payment.PaymentOptionId.ToString());
                  XmlElement xmlPrices = doc.CreateElement("Prices");
                  xmlPayment.AppendChild(xmlPrices);
                  AddXmlElement(doc, xmlPrices, "PaymentAmount", DecimalToXmlString(payment.Prices.PaymentAmount));
                  AddXmlElement(doc, xmlPrices, "PaymentAmountHc", DecimalToXmlString(payment.Prices.PaymentAmountHc));
               }
            }

            // Output order is error info, page count, XML string, and the caller must read it in
            // that order.
            InsertErrInfo(Parser);
            // vrátím počet stránek
            Parser.AddInt(dataPage.TotalPages);
            Parser.AddStr(doc.OuterXml);
         }
         catch (System.Exception e)
         {
            // On failure nothing but the error info is written, so the caller must check it before
            // reading page count or XML.
            SetErrAndInsertErrInfo(Parser, GetExTextAndLog(e));
         }

      }

      // načti seznam prodejek async
      public static async System.Threading.Tasks.Task<IdokladSdk.Response.Page<IdokladSdk.Models.SalesReceipt.SalesReceiptListGetModel>>
         FuncIDokladSalesReceipts_Async(int page, int pageSize)
      {
         // CheckResult turns an unsuccessful API result into an exception instead of returning an
         // empty page.
         // One page filtered by FilterSalesReceipts (download mode and year/period dates) in Id order.
         IdokladSdk.Response.Page<IdokladSdk.Models.SalesReceipt.SalesReceiptListGetModel> retPage =
            await GetPageSalesReceipt(page, pageSize);
         return retPage;
      }

      #endregion Vyuctovani dokladu





      #region Katalog zboží

      /// <summary>
      /// Collects the Ids of every catalogue item by walking all pages, then returns them as a
      /// count followed by that many Ids.
      /// </summary>
      public static void FuncIDokladPriceListItemsAll(ParserClass Parser)
      {
         // Katalog zboží => Id pro existující položky

         try
         {
            ClearErrInfo();

            IdokladSdk.Response.Page<IdokladSdk.Models.PriceListItem.PriceListItemListGetModel> dataPage;
            List<IdokladSdk.Models.PriceListItem.PriceListItemListGetModel> listItemCatalog = new List<IdokladSdk.Models.PriceListItem.PriceListItemListGetModel>();
            List<int> listItemIdOut = new List<int>();
            // The list grows past this initial capacity as needed, so it does not limit the number
            // of Ids.
            listItemIdOut.Capacity = ciOkCode;

            // Pages are 1-based. The do-while always requests page 1 even when TotalPages turns
            // out to be 0; with TotalPages 3 it requests pages 1, 2, 3 and stops when currentPage
            // reaches 4.
            int currentPage = 1;
            do
            {
               // ciOkCode is passed as the page size; TotalPages from each response decides the
               // loop end.
               dataPage = FuncIDokladPriceListItemsAll_Async(currentPage, ciOkCode).Result;

               listItemCatalog.AddRange(dataPage.Items);
               foreach (IdokladSdk.Models.PriceListItem.PriceListItemListGetModel itemCatalog in listItemCatalog)
               {
                  listItemIdOut.Add(itemCatalog.Id);
               }

               // Clearing the buffer after each page keeps the inner foreach from re-adding Ids of
               // earlier pages.
               listItemCatalog.Clear();
               currentPage++;
            } while (currentPage <= dataPage.TotalPages);

            // Output: error info, count, then the Ids in page order.
            InsertErrInfo(Parser);
            Parser.AddInt(listItemIdOut.Count);
            foreach (var id in listItemIdOut)
            {
               Parser.AddInt(id);
            }
         }
         catch (System.Exception e)
         {
            SetErrAndInsertErrInfo(Parser, GetExTextAndLog(e));
         }
      }

      // Katalog zboží async
      public static async System.Threading.Tasks.Task<IdokladSdk.Response.Page<IdokladSdk.Models.PriceListItem.PriceListItemListGetModel>>
         FuncIDokladPriceListItemsAll_Async(int page, int pageSize)
      {
         // The projection asks the API only for Id, so the returned models carry no other data.
         // CheckResult turns an unsuccessful result into an exception, which reaches the caller's
         // catch.
         IdokladSdk.Response.Page<IdokladSdk.Models.PriceListItem.PriceListItemListGetModel> dataPage =
            await IdokladSdk.Response.Extensions.ApiResultExtensions.CheckResult(
              GlobalsClass.DokladApi.PriceListItemClient.List().Page(page).PageSize(pageSize).GetAsync(c =>
  new IdokladSdk.Models.PriceListItem.PriceListItemListGetModel()
  {
     Id = c.Id
  }));
         return dataPage;
      }

      // Katalog zboží - smázat
      public static void FuncIDokladPriceListItemsDelete(ParserClass Parser)
      {
         // One entry per requested Id, in input order; the batch results fill in Success on these
         // entries.
         List<CItemIdSuccess> listIdSuccess = new List<CItemIdSuccess>();
         List<int> listIdBatch = new List<int>();

         // Local function sharing listIdBatch and listIdSuccess with the enclosing method. It
         // sends the current batch, marks results, and empties the batch for the next fill.
         void FuncDoDelete()
         {
            var dataRes = FuncIDokladPriceListItemsDelete_Async(listIdBatch).Result;

            foreach (var item in dataRes.Results)
            {
               // A result with null Data cannot be matched and is skipped, so its entry keeps the
               // Success value it was created with. The break means a result updates only the
               // first entry with its Id.
               foreach (var itemIdSuccess in from CItemIdSuccess ic in listIdSuccess
                                                    where item.Data != null && ic.Id == item.Data.Id
                                                    select ic)
               {
                  itemIdSuccess.Success = item.IsSuccess;
                  break;
               }
            }
            // Clearing here is required, because the caller keeps adding to the same list after
            // each full batch.
            listIdBatch.Clear();
         }

         try
         {
            ClearErrInfo();

            listIdBatch.Capacity = 50;
            int count = Parser.GetInt();
            listIdSuccess.Capacity = count;
            // Input is a count followed by that many Ids.
            for (int index = 0; index < count; index++)
            {
               CItemIdSuccess itemIdSuccess = new CItemIdSuccess();
               itemIdSuccess.Id = Parser.GetInt();
               listIdSuccess.Add(itemIdSuccess);
            }
            // Batches of 50: for 120 Ids this deletes 50, 50, then the remaining 20 after the
            // loop.
            foreach (var itemIdSuccess in listIdSuccess)
            {
               listIdBatch.Add(itemIdSuccess.Id);
               if (listIdBatch.Count == 50)
               {
                  //  smaž co je v listIdBatch a potom listIdBatch clear();
                  FuncDoDelete();
               }
            }
            if (listIdBatch.Count > 0)
            {
               //  smaž co je v listIdBatch
               FuncDoDelete();
            }
            // Output: error info, count, then Id and Success pairs in input order.
            InsertErrInfo(Parser);
            Parser.AddInt(listIdSuccess.Count);
            foreach (var itemIdSuccess in listIdSuccess)
            {
               Parser.AddInt(itemIdSuccess.Id);
               Parser.AddBool(itemIdSuccess.Success);
            }
         }
         catch (System.Exception e)
         {
            SetErrAndInsertErrInfo(Parser, GetExTextAndLog(e));
         }
      }

      // Katalog zboží - smázat v iDokladu, kde Id == listId
      public static async System.Threading.Tasks.Task<IdokladSdk.Response.ApiBatchResult<IdokladSdk.Models.Common.DeleteResultModel>>
         FuncIDokladPriceListItemsDelete_Async(List<int> listIdBatch)
      {
         // The second argument is passed straight to the SDK delete call; the batch result is
         // returned unchecked, so per-Id failures show only as IsSuccess.
         var dataBatchRes =
            await GlobalsClass.DokladApi.PriceListItemClient.DeleteAsync(listIdBatch, true);
         return dataBatchRes;
      }

      // předám osbah ApiBatchResult na Parser ptP
      public static void PriceListItemsPostPatchWriteResult(ParserClass Parser,
         IdokladSdk.Response.ApiBatchResult<IdokladSdk.Models.PriceListItem.PriceListItemGetModel> dataBatchRes)
      {
         // pro každou položku musím odeslat Id = -1 => nepodařilo se vytvořit/aktualizovat položku
         InsertErrInfo(Parser);
         // One entry per batch result, in the order the API returns them; the caller pairs each Id
         // with its success flag.
         Parser.AddInt(dataBatchRes.Results.Count);
         foreach (var itemRes in dataBatchRes.Results)
         {
            // When the API returns no Data for a result, -1 is written in place of the Id.
            Parser.AddInt(itemRes.Data != null ? itemRes.Data.Id : -1);
            Parser.AddBool(itemRes.IsSuccess);
         }
      }

      // Katalog zboží POST
      public static void FuncIDokladPriceListItemsPost(ParserClass Parser)
      {
         try
         {
            ClearErrInfo();

            List<IdokladSdk.Models.PriceListItem.PriceListItemPostModel> priceListItemPostModels =
               new List<IdokladSdk.Models.PriceListItem.PriceListItemPostModel>();

            // Each item is read as a fixed sequence of fields, so the caller must send them in
            // exactly this order.
            int count = Parser.GetInt();
            priceListItemPostModels.Capacity = count;

            for (int index = 0; index < count; index++)
            {
               IdokladSdk.Models.PriceListItem.PriceListItemPostModel priceListItemPostModel =
                  new IdokladSdk.Models.PriceListItem.PriceListItemPostModel();
               priceListItemPostModels.Add(priceListItemPostModel);

               priceListItemPostModel.Amount = Parser.GetDecimal();
               // BarCode and Code are cut to 20 characters before sending.
               priceListItemPostModel.BarCode = TruncString(Parser.GetStr(), 20);
               priceListItemPostModel.Code = TruncString(Parser.GetStr(), 20);
               priceListItemPostModel.CurrencyId = Parser.GetInt();
               priceListItemPostModel.IsStockItem = Parser.GetBool();
               priceListItemPostModel.Name = TruncString(Parser.GetStr(), ciOkCode);
               priceListItemPostModel.Price = Parser.GetDecimal();
               // The integers are cast to the SDK enums without a range check.
               priceListItemPostModel.PriceType = (PriceType)Parser.GetInt();
               priceListItemPostModel.Unit = Parser.GetStr();
               priceListItemPostModel.VatRateType = (VatRateType)Parser.GetInt();

               // InitialStockBalance is read only on POST; the PATCH reader below has no such
               // field, so the two input layouts differ.
               priceListItemPostModel.InitialStockBalance = Parser.GetDecimal();
            }

            // All items go in one request with no batching, unlike delete and stock queries.
            IdokladSdk.Response.ApiBatchResult<IdokladSdk.Models.PriceListItem.PriceListItemGetModel> dataBatchRes =
               FuncIDokladPriceListItemsPost_Async(priceListItemPostModels).Result;

            // předám osbah ApiBatchResult na Parser ptP
            PriceListItemsPostPatchWriteResult(Parser, dataBatchRes);
         }
         catch (System.Exception e)
         {
            SetErrAndInsertErrInfo(Parser, GetExTextAndLog(e));
         }
      }

      // Katalog zboží - PATCH
      public static void FuncIDokladPriceListItemsPatch(ParserClass Parser)
      {
         try
         {
            ClearErrInfo();

            List<IdokladSdk.Models.PriceListItem.PriceListItemPatchModel> priceListItemPatchModels =
               new List<IdokladSdk.Models.PriceListItem.PriceListItemPatchModel>();

            int count = Parser.GetInt();
            priceListItemPatchModels.Capacity = count;

            for (int index = 0; index < count; index++)
            {
               IdokladSdk.Models.PriceListItem.PriceListItemPatchModel priceListItemPatchModel =
                  new IdokladSdk.Models.PriceListItem.PriceListItemPatchModel();
               priceListItemPatchModels.Add(priceListItemPatchModel);

               // The PATCH layout is the POST layout with Id in front and InitialStockBalance left
               // out.
               priceListItemPatchModel.Id = Parser.GetInt();
               priceListItemPatchModel.Amount = Parser.GetDecimal();
               priceListItemPatchModel.BarCode = TruncString(Parser.GetStr(), 20);
               priceListItemPatchModel.Code = TruncString(Parser.GetStr(), 20);
               priceListItemPatchModel.CurrencyId = Parser.GetInt();
               priceListItemPatchModel.IsStockItem = Parser.GetBool();
               priceListItemPatchModel.Name = TruncString(Parser.GetStr(), ciOkCode);
               priceListItemPatchModel.Price = Parser.GetDecimal();
               priceListItemPatchModel.PriceType = (PriceType)Parser.GetInt();
               priceListItemPatchModel.Unit = Parser.GetStr();
               priceListItemPatchModel.VatRateType = (VatRateType)Parser.GetInt();
            }

            // Results are written with the same helper as POST, so the caller reads both replies
            // the same way.
            IdokladSdk.Response.ApiBatchResult<IdokladSdk.Models.PriceListItem.PriceListItemGetModel> dataBatchRes =
               FuncIDokladPriceListItemsPatch_Async(priceListItemPatchModels).Result;

            // předám osbah ApiBatchResult na Parser ptP
            PriceListItemsPostPatchWriteResult(Parser, dataBatchRes);
         }
         catch (System.Exception e)
         {
            SetErrAndInsertErrInfo(Parser, GetExTextAndLog(e));
         }
      }

      // Katalog zboží IdokladPriceListItemsPost_Async
      public static async System.Threading.Tasks.Task<IdokladSdk.Response.ApiBatchResult<IdokladSdk.Models.PriceListItem.PriceListItemGetModel>>
         FuncIDokladPriceListItemsPost_Async(List<IdokladSdk.Models.PriceListItem.PriceListItemPostModel> models)
      {
         var dataBatchRes =
            await GlobalsClass.DokladApi.PriceListItemClient.PostAsync(models);
         return dataBatchRes;
      }

      // Katalog zboží IdokladPriceListItemsPatch_Async
      public static async System.Threading.Tasks.Task<IdokladSdk.Response.ApiBatchResult<IdokladSdk.Models.PriceListItem.PriceListItemGetModel>>
         FuncIDokladPriceListItemsPatch_Async(List<IdokladSdk.Models.PriceListItem.PriceListItemPatchModel> models)
      {
         var dataBatchRes =
            await GlobalsClass.DokladApi.PriceListItemClient.UpdateAsync(models);
         return dataBatchRes;
      }

      // načti stavy zásob skladu
      public static void FuncIDokladPriceListItemsStavZasob(ParserClass Parser)
      {
         try
         {
            ClearErrInfo();

            List<int> listIdPol = new List<int>();
            // Input: a count followed by that many price-list item Ids.
            int count = Parser.GetInt();
            listIdPol.Capacity = count;
            for (int index = 0; index < count; index++)
            {
               listIdPol.Add(Parser.GetInt());
            }
            IdokladSdk.Response.Page<IdokladSdk.Models.PriceListItem.PriceListItemListGetModel> dataPage;
            List<IdokladSdk.Models.PriceListItem.PriceListItemListGetModel> listMdlPriceListItem = new List<IdokladSdk.Models.PriceListItem.PriceListItemListGetModel>();
            // Ids are queried 50 at a time through an Id filter. Each batch asks for page 1 with
            // page size 50, so all matches for a batch fit on that one page.
            List<int> listIdPolBatch = new List<int>();
            listIdPolBatch.Capacity = 50;
            foreach (var idPol in listIdPol)
            {
               listIdPolBatch.Add(idPol);
               if (listIdPolBatch.Count == 50)
               {
                  // For example, 75 Ids give one request here for the first 50 and one after the
                  // loop for the other 25.
                  dataPage = FuncIDokladPriceListItemsStavZasob_Async(1, 50, listIdPolBatch).Result;
                  listMdlPriceListItem.AddRange(dataPage.Items);
                  listIdPolBatch.Clear();
               }
            }
            // The last partial batch is not cleared, which is harmless because nothing uses the
            // list afterwards.
            if (listIdPolBatch.Count > 0)
            {
               dataPage = FuncIDokladPriceListItemsStavZasob_Async(1, 50, listIdPolBatch).Result;
               listMdlPriceListItem.AddRange(dataPage.Items);
            }
            InsertErrInfo(Parser);
            // The count is the number of items the API returned, which can be lower than the
            // number requested if some Ids are not found. Pairs follow the response order, so the
            // caller must match them by Id.
            Parser.AddInt(listMdlPriceListItem.Count);
            foreach (var mdlPriceListItem in listMdlPriceListItem)
            {
               Parser.AddInt(mdlPriceListItem.Id);
               Parser.AddExt(mdlPriceListItem.StockBalance);
            }
         }
         catch (System.Exception e)
         {
            SetErrAndInsertErrInfo(Parser, GetExTextAndLog(e));
         }
      }

      // čtení skladových zásob ze skladové zásob async
      public static async System.Threading.Tasks.Task<IdokladSdk.Response.Page<IdokladSdk.Models.PriceListItem.PriceListItemListGetModel>>
         FuncIDokladPriceListItemsStavZasob_Async(int page, int pageSize, List<int> listIdPol)
      {
         IdokladSdk.Response.Page<IdokladSdk.Models.PriceListItem.PriceListItemListGetModel> dataPage =
            await IdokladSdk.Response.Extensions.ApiResultExtensions.CheckResult(
               GlobalsClass.DokladApi.PriceListItemClient.List().Page(page).PageSize(pageSize).Filter(
                  f => f.Id.Contains(listIdPol)
               ).GetAsync(c =>
    new IdokladSdk.Models.PriceListItem.PriceListItemListGetModel()
    {
       Id = c.Id,
       StockBalance = c.StockBalance
    }));
         return dataPage;
      }

      #endregion Katalog zboží

      #region skladové pohyby zboží

      // přidávám skladovou zásobu na seznam
      public static void FuncIDokladStockMovementItems(ParserClass Parser)
      {
         try
         {
            ClearErrInfo();

            // One note is read once and applied to every movement in the call.
            string note = Parser.GetStr();

            List<IdokladSdk.Models.StockMovement.StockMovementPostModel> models =
               new List<IdokladSdk.Models.StockMovement.StockMovementPostModel>();

            int count = Parser.GetInt();
            // Capacity is fixed at the batch size, not the input count, because the list is
            // cleared after every 50 models.
            models.Capacity = 50;

            int errorCount = 0;
            // Sends the current batch and adds its failed results to errorCount; only the number
            // of failures is kept, not which items failed.
            void FuncDoPost()
            {
               IdokladSdk.Response.ApiBatchResult<IdokladSdk.Models.StockMovement.StockMovementGetModel> 
                  dataBatchRes = FuncIDokladStockMovementItems_Async(models).Result;
               errorCount += dataBatchRes.Results.Count(x => !x.IsSuccess);
            }

            for (int index = 0; index < count; index++)
            {
               IdokladSdk.Models.StockMovement.StockMovementPostModel model = new IdokladSdk.Models.StockMovement.StockMovementPostModel();
               models.Add(model);

               model.Amount = Parser.GetDecimal();
               // Every movement is dated today's local date, with its kind set to UTC.
               model.DateOfMovement = IdokladSdk.Requests.Core.Extensions.DateTimeExtensions.SetKindUtc(DateTime.Now.Date);
               model.Note = note;
               model.PriceListItemId = Parser.GetInt();

               // Batches of 50: with 130 items, posts happen after the 50th and 100th item, and
               // the last 30 are sent after the loop.
               if (models.Count == 50)
               {
                  FuncDoPost();
                  models.Clear();
               }
            }
            if (models.Count > 0)
            {
               FuncDoPost();
            }
            InsertErrInfo(Parser);
            // Output is error info followed by the number of failed movements; 0 means every batch
            // item succeeded.
            Parser.AddInt(errorCount);
         }
         catch (System.Exception e)
         {
            SetErrAndInsertErrInfo(Parser, GetExTextAndLog(e));
         }
      }

      /// <summary>
      /// Posts one batch of stock movements unchecked, leaving success counting to the caller's
      /// IsSuccess test.
      /// </summary>
      public static async System.Threading.Tasks.Task<IdokladSdk.Response.ApiBatchResult<IdokladSdk.Models.StockMovement.StockMovementGetModel>> FuncIDokladStockMovementItems_Async(
         List<IdokladSdk.Models.StockMovement.StockMovementPostModel> models)
      {
         IdokladSdk.Response.ApiBatchResult<IdokladSdk.Models.StockMovement.StockMovementGetModel> dataBatchRes =
            await GlobalsClass.DokladApi.StockMovementClient.PostAsync(models);
         return dataBatchRes;
      }

      #endregion skladové pohyby zboží

      #region Uhrazeno/Exportováno dokladů

      /// <summary>
      /// Modes 1, 2 and 3 select which document list FuncIDokladUhrExp queries; the three public
      /// wrappers differ only in this number.
      /// </summary>
      public static void FuncIDokladUhrExpIssuedInvoices (ParserClass Parser)
      {
         FuncIDokladUhrExp(Parser, 1);
      }

      public static void FuncIDokladUhrExpCreditNotes(ParserClass Parser)
      {
         FuncIDokladUhrExp(Parser, 2);
      }

      public static void FuncIDokladUhrExpReceivedInvoices(ParserClass Parser)
      {
         FuncIDokladUhrExp(Parser, 3);
      }

      /// <summary>
      /// Looks up payment status and export flag for the given document Ids in batches of 50,
      /// writing back one triple per document found.
      /// </summary>
      private static void FuncIDokladUhrExp(ParserClass Parser, int mode)
      {
         try
         {
            ClearErrInfo();

            // Input: a count followed by that many document Ids.
            int countId = Parser.GetInt();
            List<int> listId = new List<int>();
            listId.Capacity = countId;
            for (int index = 0;  index < countId; index++)
            {
               listId.Add(Parser.GetInt());
            }

            List<int> listIdPol = new List<int>();
            listIdPol.Capacity = 50;
            List<CItemUhrExpDokl> listUhrExpOut = new List<CItemUhrExpDokl>();

            // Local function reading the shared listIdPol batch and appending to listUhrExpOut;
            // the caller clears the batch after a full one.
            void FuncDoGet()
            {
               IdokladSdk.Response.Page<CItemUhrExpDokl> dataPage = null;
               // A mode outside 1 to 3 returns before any request, so the output then reports zero
               // documents.
               if (mode == 1)
                  dataPage = FuncIDokladUhrExp_IssuedInvoices_Async(1, 50, listIdPol).Result;
               else if (mode == 2)
                  dataPage = FuncIDokladUhrExp_CreditNotes_Async(1, 50, listIdPol).Result;
               else if (mode == 3)
                  dataPage = FuncIDokladUhrExp_ReceivedInvoices_Async(1, 50, listIdPol).Result;
               else
                  return;

               // Copies each returned row into a fresh output item, so results accumulate across
               // batches in the order the API returns them.
               foreach (var item in dataPage.Items)
               {
                  CItemUhrExpDokl itemUhrExpDokl = new CItemUhrExpDokl();
                  listUhrExpOut.Add(itemUhrExpDokl);
                  itemUhrExpDokl.Id = item.Id;
                  itemUhrExpDokl.PaymentStatus = item.PaymentStatus;
                  itemUhrExpDokl.Exported = item.Exported;
               }
            }

            // For 120 Ids, full batches of 50 are fetched inside the loop and the remaining 20
            // after it.
            foreach (var itemId in listId)
            {
               listIdPol.Add(itemId);
               if (listIdPol.Count == 50)
               {
                  FuncDoGet();
                  listIdPol.Clear();
               }
            }
            if (listIdPol.Count > 0)
            {
               FuncDoGet();
            }

            // Output: error info, count, then Id, PaymentStatus, Exported for each document
            // returned, which may be fewer than requested.
            InsertErrInfo(Parser);
            Parser.AddInt(listUhrExpOut.Count);
            foreach (var itemUhrExpDokl in listUhrExpOut)
            {
               Parser.AddInt(itemUhrExpDokl.Id);
               Parser.AddInt(itemUhrExpDokl.PaymentStatus);
               Parser.AddInt(itemUhrExpDokl.Exported);
            }
         }
         catch (System.Exception e)
         {
            SetErrAndInsertErrInfo(Parser, GetExTextAndLog(e));
         }
      }



      #endregion
   }
}
