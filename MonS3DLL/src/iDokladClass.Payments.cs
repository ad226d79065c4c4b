/*
 * Connects a Parser-based call interface to the iDoklad API for document payments. Each entry
 * point reads ids or payment data from the Parser and sends them to the API in fixed-size batches.
 * It then writes back into the same Parser either only the error info, or the error info followed
 * by the results. Reading payments sends up to 100 document ids per request and follows every
 * result page, deleting sends 50 payment ids per call, and posting issued payments sends 50 models
 * per call. Mode 1 selects the issued (sales) endpoints and mode 2 the received ones.
 */
namespace MonS3DLL
{
    using IdokladSdk;
    using IdokladSdk.Enums;
    using IdokladSdk.Requests.Core.Extensions;
    using IdokladSdk.Requests.CreditNote;
    using IdokladSdk.Requests.CreditNote.Filter;
    using IdokladSdk.Requests.CreditNote.Sort;
    using IdokladSdk.Requests.IssuedInvoice;
    using IdokladSdk.Requests.IssuedInvoice.Filter;
    using IdokladSdk.Requests.IssuedInvoice.Sort;
    using IdokladSdk.Requests.ReceivedInvoice;
    using IdokladSdk.Requests.ReceivedInvoice.Filter;
    using IdokladSdk.Requests.ReceivedInvoice.Sort;
    using IdokladSdk.Requests.DocumentPayment.Sales.Filter;
    using IdokladSdk.Requests.DocumentPayment.Sales.Sort;
    using IdokladSdk.Requests.ReceivedDocumentPayments;
    using IdokladSdk.Requests.ReceivedDocumentPayments.Sort;
    using IdokladSdk.Response.Extensions;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal partial class iDokladClass
    {
        /// <summary>
        /// Requests one page of issued invoices whose ids are in the given list. Each invoice is
        /// reduced to its id plus its payment status and exported flag, both turned into bytes by
        /// Convert.ToByte. The page passes through CheckResult before it is returned.
        /// </summary>
        public static async System.Threading.Tasks.Task<IdokladSdk.Response.Page<CItemUhrExpDokl>> FuncIDokladUhrExp_IssuedInvoices_Async(
            int page, int pageSize, List<int> listIdPol)
        {
            return await ((GlobalsClass.DokladApi.IssuedInvoiceClient.List().
                Filter((f) => f.Id.Contains(listIdPol))).
                Page(page).PageSize(pageSize))
                .GetAsync((c) => new CItemUhrExpDokl
                {
                    Id = c.Id,
                    PaymentStatus = Convert.ToByte(c.PaymentStatus),
                    Exported = Convert.ToByte(c.Exported)
                })
                .CheckResult();
        }

        /// <summary>
        /// Same filter and projection as the issued invoice query, run against credit notes.
        /// </summary>
        public static async System.Threading.Tasks.Task<IdokladSdk.Response.Page<CItemUhrExpDokl>> FuncIDokladUhrExp_CreditNotes_Async(
            int page, int pageSize, List<int> listIdPol)
        {
            return await ((GlobalsClass.DokladApi.CreditNoteClient.List().
                Filter((f) => f.Id.Contains(listIdPol))).
                Page(page).PageSize(pageSize))
                .GetAsync((c) => new CItemUhrExpDokl
                {
                    Id = c.Id,
                    PaymentStatus = Convert.ToByte(c.PaymentStatus),
                    Exported = Convert.ToByte(c.Exported)
                })
                .CheckResult();
        }

        /// <summary>
        /// Same filter and projection as the issued invoice query, run against received invoices.
        /// </summary>
        public static async System.Threading.Tasks.Task<IdokladSdk.Response.Page<CItemUhrExpDokl>> FuncIDokladUhrExp_ReceivedInvoices_Async(
            int page, int pageSize, List<int> listIdPol)
        {
            return await ((GlobalsClass.DokladApi.ReceivedInvoiceClient.List().
                Filter((f) => f.Id.Contains(listIdPol))).
                Page(page).PageSize(pageSize))
                .GetAsync((c) => new CItemUhrExpDokl
                {
                    Id = c.Id,
                    PaymentStatus = Convert.ToByte(c.PaymentStatus),
                    Exported = Convert.ToByte(c.Exported)
                })
                .CheckResult();
        }

        /// <summary>
        /// Mode 1 reads payments from the sales payment endpoint, filtered by DocumentId.
        /// </summary>
        public static void FuncIDokladIssuedDocumentPaymentsGet(ParserClass Parser)
        {
            FuncIDokladDocumentPaymentsGet(Parser, 1);
        }

        /// <summary>
        /// Mode 2 reads payments from the received payments endpoint, filtered by InvoiceId.
        /// </summary>
        public static void FuncIDokladReceivedDocumentPaymentsGet(ParserClass Parser)
        {
            FuncIDokladDocumentPaymentsGet(Parser, 2);
        }

        /// <summary>
        /// Input is a count followed by that many document ids. On success the output is the error
        /// info, then the document count, then for each document in input order its id, its payment
        /// count and five ints per payment: payment id, invoice id, paid document id, payment
        /// document type and payment document id. Payments whose paid document id matches no input
        /// document are dropped.
        /// </summary>
        public static void FuncIDokladDocumentPaymentsGet(ParserClass Parser, int mode)
        {
            try
            {
                ClearErrInfo();
                List<CItemUhrExpDokl> listDoklad = new List<CItemUhrExpDokl>();
                int count = Parser.GetInt();
                // A negative count makes this setter throw, so the catch below reports only an
                // error.
                listDoklad.Capacity = count;
                for (int i = 0; i < count; i++)
                {
                    CItemUhrExpDokl c = new CItemUhrExpDokl();
                    c.Id = Parser.GetInt();
                    listDoklad.Add(c);
                }

                List<int> listIdBatch = new List<int>();

                // Sends one request for the ids collected in listIdBatch and attaches each
                // returned payment to the document whose id matches PaidDocument_Id. It asks for
                // every page in turn with a page size of 100.
                void FuncGetPayments()
                {
                    IdokladSdk.Response.Page<CItemUhrExpDoklUhr> page_;
                    int pageNo = 0;
                    // The do-while always sends at least one request, even when TotalPages is 0.
                    // With 250 matching payments and a page size of 100, TotalPages is 3, so pages
                    // 1, 2 and 3 are read.
                    do
                    {
                    pageNo++;
                    // .Result blocks until the request finishes. Any mode other than 1 or 2
                    // returns before any request is sent.
                    if (mode == 1) page_ = FuncIDokladIssuedDocumentPayments_Async(pageNo, 100, listIdBatch).Result;
                    else if (mode == 2) page_ = FuncIDokladReceivedDocumentPayments_Async(pageNo, 100, listIdBatch).Result;
                    else return;
                    foreach (CItemUhrExpDoklUhr item in page_.Items)
                    {
                        // An index of -1 means no document in listDoklad has this paid document
                        // id.
                        int index = FindItemUhrIndexById(listDoklad, item.PaidDocument_Id);
                        if (index != -1)
                        {
                            CItemUhrExpDoklUhr subItem = new CItemUhrExpDoklUhr();
                            listDoklad[index].ListUhrad.Add(subItem);
                            subItem.Id = item.Id;
                            subItem.InvoiceId = item.InvoiceId;
                            subItem.PaidDocument_Id = item.PaidDocument_Id;
                            subItem.PaymentDocument_DocumentType = item.PaymentDocument_DocumentType;
                            subItem.PaymentDocument_Id = item.PaymentDocument_Id;
                        }
                    }
                    } while (pageNo < page_.TotalPages);
                    // Emptying the shared batch lets the outer loop start collecting the next 100
                    // ids.
                    listIdBatch.Clear();
                } // FuncGetPayments
                // GetPayments for documents
                listIdBatch.Capacity = 100;
                // A batch is flushed at exactly 100 ids, so 230 documents lead to requests for
                // 100, 100 and then the remaining 30 ids.
                foreach (CItemUhrExpDokl item in listDoklad)
                {
                    listIdBatch.Add(item.Id);
                    if (listIdBatch.Count == 100) FuncGetPayments();
                }
                if (listIdBatch.Count > 0) FuncGetPayments();
                // return results
                InsertErrInfo(Parser);
                // Documents are written in input order, including those that received no payments;
                // their payment count is written as zero.
                Parser.AddInt(listDoklad.Count);
                foreach(CItemUhrExpDokl item in listDoklad)
                {
                    Parser.AddInt(item.Id);
                    Parser.AddInt(item.ListUhrad.Count);
                    foreach(CItemUhrExpDoklUhr item2 in item.ListUhrad)
                    {
                        Parser.AddInt(item2.Id);
                        Parser.AddInt(item2.InvoiceId);
                        Parser.AddInt(item2.PaidDocument_Id);
                        Parser.AddInt(item2.PaymentDocument_DocumentType);
                        Parser.AddInt(item2.PaymentDocument_Id);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, even one raised after earlier batches already got answers,
                // discards everything collected so far and writes only the error info.
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(ex));
            }
        }

        /// <summary>
        /// Lists sales payments of all sales payment types whose DocumentId is in the given list.
        /// InvoiceId is fixed at 0 for these payments. A payment without a PaymentDocument gets -1
        /// for both the document type and the id.
        /// </summary>
        public static async System.Threading.Tasks.Task<IdokladSdk.Response.Page<CItemUhrExpDoklUhr>> FuncIDokladIssuedDocumentPayments_Async(
            int page, int pageSize, List<int> listIdDokl)
        {
            return await ((
                GlobalsClass.DokladApi.DocumentPaymentClient.Sales.List().
                Filter((f) => f.DocumentId.Contains(listIdDokl))).
                Page(page).PageSize(pageSize).GetAsync((c) => new CItemUhrExpDoklUhr
                {
                    Id = c.Id,
                    PaidDocument_Id = c.PaidDocument.Id,
                    InvoiceId = 0,
                    PaymentDocument_DocumentType = c.PaymentDocument == null ? -1 : Convert.ToByte(c.PaymentDocument.DocumentType),
                    PaymentDocument_Id = c.PaymentDocument == null ? -1 : c.PaymentDocument.Id,
                },
                IdokladSdk.Enums.DocumentPaymentSalesType.All))
                .CheckResult();
        }

        /// <summary>
        /// The payment's InvoiceId fills both PaidDocument_Id and InvoiceId. This lets the caller
        /// match received payments on PaidDocument_Id in the same way it matches sales payments.
        /// </summary>
        public static async System.Threading.Tasks.Task<IdokladSdk.Response.Page<CItemUhrExpDoklUhr>> FuncIDokladReceivedDocumentPayments_Async(
            int page, int pageSize, List<int> listIdDokl)
        {
            return await ((
                GlobalsClass.DokladApi.ReceivedDocumentPaymentsClient.List().
                Filter((f) => f.InvoiceId.Contains(listIdDokl))).
                Page(page).PageSize(pageSize).GetAsync((c) => new CItemUhrExpDoklUhr
                {
                    Id = c.Id,
                    PaidDocument_Id = c.InvoiceId,
                    InvoiceId = c.InvoiceId,
                    PaymentDocument_DocumentType = c.PaymentDocument == null ? -1 : Convert.ToByte(c.PaymentDocument.DocumentType),
                    PaymentDocument_Id = c.PaymentDocument == null ? -1 : c.PaymentDocument.Id,
                }))
                .CheckResult();
        }

        public static void FuncIDokladIssuedDocumentPaymentsDelete(ParserClass Parser)
        {
            FuncIDokladDocumentPaymentsDelete(Parser, 1);
        }

        public static void FuncIDokladReceivedDocumentPaymentsDelete(ParserClass Parser)
        {
            FuncIDokladDocumentPaymentsDelete(Parser, 2);
        }

        /// <summary>
        /// Input is a count followed by that many payment ids. On success the output is the error
        /// info, then the number of ids not marked successful, then those ids in input order.
        /// </summary>
        public static void FuncIDokladDocumentPaymentsDelete(ParserClass Parser, int mode)
        {
            try
            {
                ClearErrInfo();
                List<CItemIdSuccess> listIdSuccessPayments = new List<CItemIdSuccess>();
                List<int> listIdBatch = new List<int>();

                void FuncDoDelete()
                {
                    IdokladSdk.Response.ApiBatchResult<IdokladSdk.Models.Common.DeleteResultModel> result;
                    // The delete call for the current batch is awaited through .Result. Any mode
                    // other than 1 or 2 returns before any delete is sent.
                    if (mode == 1) result = FuncIDokladIssuedDocumentPayments_Delete_Async(listIdBatch).Result;
                    else if (mode == 2) result = FuncIDokladReceivedDocumentPayments_Delete_Async(listIdBatch).Result;
                    else return;
                    foreach (var item in result.Results)
                    {
                        CItemIdSuccess retVal;
                        // Because of the break, only the first input item with the returned id is
                        // updated. A repeated id therefore keeps its initial Success value on its
                        // later copies. Ids that appear in no result also keep their initial
                        // value.
                        foreach (CItemIdSuccess item0 in listIdSuccessPayments.Where((item2) => item2.Id == item.Data.Id))
                        {
                            retVal = item0;
                            retVal.Success = item.IsSuccess;
                            break;
                        }
                    }
                    listIdBatch.Clear();
                }
                // Deletes are sent in groups of 50 ids. For example, 120 ids give calls with 50,
                // 50 and 20 ids.
                listIdBatch.Capacity = 50;
                int ld1 = Parser.GetInt();
                listIdSuccessPayments.Capacity = ld1;
                for (int l = 0; l < ld1; l++)
                {
                    CItemIdSuccess item0 = new CItemIdSuccess();
                    item0.Id = Parser.GetInt();
                    listIdSuccessPayments.Add(item0);
                }
                // DoDelete
                foreach (CItemIdSuccess item0 in listIdSuccessPayments)
                {
                    listIdBatch.Add(item0.Id);
                    if (listIdBatch.Count == 50) FuncDoDelete();
                }
                if (listIdBatch.Count > 0) FuncDoDelete();
                // return results
                InsertErrInfo(Parser);
                // Count and list both filter on Success being false, so the count always equals
                // the number of ids written after it.
                Parser.AddInt(listIdSuccessPayments.Count(item => item.Success == false));
                foreach (CItemIdSuccess item in listIdSuccessPayments.Where((x) => x.Success == false))
                {
                    Parser.AddInt(item.Id);
                }
            }
            catch (Exception ex)
            {
                // An exception writes only the error info, even if earlier batches were already
                // deleted on the server.
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(ex));
            }
        }

        public static async System.Threading.Tasks.Task<IdokladSdk.Response.ApiBatchResult<IdokladSdk.Models.Common.DeleteResultModel>> 
            FuncIDokladIssuedDocumentPayments_Delete_Async
            (
            List<int> listIdBatch
            )
        {
            // Sends the whole list in one delete call; the caller keeps it to at most 50 ids.
            return await GlobalsClass.DokladApi.IssuedDocumentPaymentClient.DeleteAsync(listIdBatch);
        }

        public static async System.Threading.Tasks.Task<IdokladSdk.Response.ApiBatchResult<IdokladSdk.Models.Common.DeleteResultModel>> 
            FuncIDokladReceivedDocumentPayments_Delete_Async
            (
            List<int> listIdBatch
            )
        {
            // Sends the whole list in one delete call; the caller keeps it to at most 50 ids.
            return await GlobalsClass.DokladApi.ReceivedDocumentPaymentsClient.DeleteAsync(listIdBatch);
        }

        /// <summary>
        /// Input per payment is a local payment id, the payment date, the VAT application date, the
        /// invoice id, the amount and the payment option id. The output is the error info, then for
        /// each result: the local id, the success flag, the new iDoklad id only on success, whether
        /// a cash voucher id came back, and that id or 0.
        /// </summary>
        public static void FuncIDokladIssuedDocumentPaymentsPost(ParserClass Parser)
        {
            try
            {
                ClearErrInfo();
                List<int> listID_Uhrady = new List<int>();
                List<int> listID_UhradyBatch = new List<int>();
                List<IdokladSdk.Models.IssuedDocumentPayment.IssuedDocumentPaymentPostModel> listModel
                    = new List<IdokladSdk.Models.IssuedDocumentPayment.IssuedDocumentPaymentPostModel>();
                List<IdokladSdk.Models.IssuedDocumentPayment.IssuedDocumentPaymentPostModel> listModelsBatch
                    = new List<IdokladSdk.Models.IssuedDocumentPayment.IssuedDocumentPaymentPostModel>();
                List<CItemPayment> listPayment = new List<CItemPayment>();

                void FuncDoPost()
                {
                    IdokladSdk.Response.ApiBatchResult<IdokladSdk.Models.IssuedDocumentPayment.IssuedDocumentPaymentGetModel> apiBatchResult
                        = FuncIDokladIssuedDocumentPaymentsPost_Async(listModelsBatch).Result;
                    for (int i = 0; i < apiBatchResult.Results.Count(); i++)
                    {
                        CItemPayment item = new CItemPayment();
                        listPayment.Add(item);
                        // Results are paired with local ids by position. This relies on the API
                        // returning results in the same order as the models in the batch.
                        item.ID_Uhrady = listID_UhradyBatch[i];
                        item.IsSuccess = apiBatchResult.Results[i].IsSuccess;
                        if (apiBatchResult.Results[i].IsSuccess)
                        {
                            item.Id = apiBatchResult.Results[i].Data.Id;
                        }
                        // HasValue is false both when Data is null and when no cash voucher id is
                        // set; CashVoucherId is then written as 0.
                        item.HasValue = apiBatchResult.Results[i].Data != null && apiBatchResult.Results[i].Data.CashVoucherId.HasValue;
                        item.CashVoucherId = item.HasValue ? apiBatchResult.Results[i].Data.CashVoucherId.Value : 0;
                    }
                    // Both batch lists are cleared together so their indexes stay aligned for the
                    // next batch.
                    listID_UhradyBatch.Clear();
                    listModelsBatch.Clear();
                } // FuncDoPost

                int count = Parser.GetInt();
                listModel.Capacity = count;
                listModelsBatch.Capacity = 50;
                // A negative count makes these setters throw, so only the error info is written.
                listID_Uhrady.Capacity = count;
                listID_UhradyBatch.Capacity = 50;
                for (int l = 0; l < count; l++)
                {
                    IdokladSdk.Models.IssuedDocumentPayment.IssuedDocumentPaymentPostModel item = new IdokladSdk.Models.IssuedDocumentPayment.IssuedDocumentPaymentPostModel();
                    listModel.Add(item);
                    listID_Uhrady.Add(Parser.GetInt());
                    // Both dates go through SetKindUtc before they are stored on the model.
                    item.DateOfPayment = Parser.GetDate().SetKindUtc();
                    item.DateOfVatApplication = Parser.GetDate().SetKindUtc();
                    item.InvoiceId = Parser.GetInt();
                    item.PaymentAmount = Parser.GetDecimal();
                    item.PaymentOptionId = Parser.GetInt();
                }

                // DoPost
                for (int i = 0; i < listModel.Count; i++)
                {
                    // The local id and its model are added at the same index, which lets
                    // FuncDoPost pair results back by position.
                    listID_UhradyBatch.Add(listID_Uhrady[i]);
                    listModelsBatch.Add(listModel[i]);
                    if (listModelsBatch.Count == 50) FuncDoPost();
                }
                // A final partial batch is posted, so 120 payments are sent as 50, 50 and 20.
                if (listModelsBatch.Count > 0) FuncDoPost();
                // return results
                InsertErrInfo(Parser);
                Parser.AddInt(listPayment.Count);
                foreach(CItemPayment item in listPayment)
                {
                    Parser.AddInt(item.ID_Uhrady);
                    Parser.AddBool(item.IsSuccess);
                    // The iDoklad id is written only on success, so a reader must check the
                    // preceding bool before reading it.
                    if(item.IsSuccess) Parser.AddInt(item.Id);
                    Parser.AddBool(item.HasValue);
                    Parser.AddInt(item.CashVoucherId);
                }
            }
            catch (Exception ex)
            {
                // An exception writes only the error info, even if earlier batches were already
                // created on the server.
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(ex));
            }
        }

        public static async System.Threading.Tasks.Task<IdokladSdk.Response.ApiBatchResult<IdokladSdk.Models.IssuedDocumentPayment.IssuedDocumentPaymentGetModel>>
            FuncIDokladIssuedDocumentPaymentsPost_Async
            (
            List<IdokladSdk.Models.IssuedDocumentPayment.IssuedDocumentPaymentPostModel> listModelsBatch
            )
        {
            // Posts the whole batch in one call; the caller keeps it to at most 50 models.
            return await GlobalsClass.DokladApi.IssuedDocumentPaymentClient.PostAsync(listModelsBatch);
        }
    }
}
