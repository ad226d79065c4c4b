/*
 * Builds the pieces the iDoklad list queries are made from: a four-branch date filter for an
 * accounting year, Id-ascending sort selectors, filters that keep only listed documents not marked
 * Unpaid, and async state machines that each fetch one page of a document list. Each page loader
 * reads page and pageSize from its own fields. It reads the API client and the list filter from
 * static state on GlobalsClass and iDokladClass, so that state must be set before the loader is
 * started. A loader's builder ends with either the fetched page or the exception raised by the
 * request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using Xceed.Document.NET;
using Xceed.Words.NET;
using IdokladSdk;
using IdokladSdk.Clients;
using IdokladSdk.Enums;
using IdokladSdk.Extensions;
using IdokladSdk.Internal.Requests.Contact.Sort;
using IdokladSdk.Models.CashVoucher;
using IdokladSdk.Models.CreditNote;
using IdokladSdk.Models.IssuedInvoice;
using IdokladSdk.Models.StockMovement;
using IdokladSdk.Requests.CashVoucher;
using IdokladSdk.Requests.CashVoucher.Filter;
using IdokladSdk.Requests.Core.Modifiers.Filters;
using IdokladSdk.Requests.Core.Modifiers.Filters.Arithmetic;
using IdokladSdk.Requests.Core.Modifiers.Filters.Common;
using IdokladSdk.Requests.Core.Modifiers.Pagination;
using IdokladSdk.Requests.Core.Modifiers.Sort.BasicSorts;
using IdokladSdk.Requests.Core.Modifiers.Sort.Common;
using IdokladSdk.Requests.CreditNote;
using IdokladSdk.Requests.CreditNote.Filter;
using IdokladSdk.Requests.CreditNote.Sort;
using IdokladSdk.Requests.IssuedInvoice;
using IdokladSdk.Requests.IssuedInvoice.Filter;
using IdokladSdk.Requests.IssuedInvoice.Sort;
using IdokladSdk.Requests.IssuedTaxDocument;
using IdokladSdk.Requests.IssuedTaxDocument.Filter;
using IdokladSdk.Requests.IssuedTaxDocument.Sort;
using IdokladSdk.Requests.Partner;
using IdokladSdk.Requests.Partner.Filter;
using IdokladSdk.Requests.Partner.Sort;
using IdokladSdk.Requests.PriceListItem;
using IdokladSdk.Requests.PriceListItem.Filter;
using IdokladSdk.Requests.PriceListItem.Sort;
using IdokladSdk.Requests.ProformaInvoice;
using IdokladSdk.Requests.ProformaInvoice.Filter;
using IdokladSdk.Requests.ProformaInvoice.Sort;
using IdokladSdk.Requests.ReceivedInvoice;
using IdokladSdk.Requests.ReceivedInvoice.Filter;
using IdokladSdk.Requests.ReceivedInvoice.Sort;
using IdokladSdk.Requests.SalesReceipt;
using IdokladSdk.Requests.SalesReceipt.Filter;
using IdokladSdk.Requests.SalesReceipt.Sort;
using IdokladSdk.Response;
using IdokladSdk.Response.Extensions;
using Svg;

namespace MonS3DLL
{
	internal partial class iDokladClass
	{
		/// <summary>
		/// Joins four alternatives with OR, so a document matching any one of them passes. The
		/// first tests DateOfIssue alone. The second applies only where DateOfTaxing equals
		/// cdtIDokladDatumRokNula. The third and fourth apply only where DateOfTaxing differs from
		/// it, and both also require DateOfTaxing to lie in FiltrDatumUcRokOd..FiltrDatumUcRokDo.
		/// Example: a document whose DateOfTaxing equals cdtIDokladDatumRokNula can match only
		/// through the first or second branch.
		/// </summary>
		private static ComplexFilterExpression BuildAccountingYearFilter(ref FiltrUcetniRokKontext scope)
		{
			// The combined OR expression is cast to ComplexFilterExpression. Each range is
			// inclusive at both ends, because the bounds use IsGreaterThanOrEqual and
			// IsLowerThanOrEqual.
			return (ComplexFilterExpression)(
				(scope.f.DateOfIssue.IsGreaterThanOrEqual(scope.datumUcRokZacatekUnor)
					&& scope.f.DateOfIssue.IsLowerThanOrEqual(iDokladClass.FiltrDatumUcRokDo))
				|| (scope.f.DateOfTaxing.IsEqual(iDokladClass.cdtIDokladDatumRokNula)
					&& scope.f.DateOfIssue.IsGreaterThanOrEqual(iDokladClass.FiltrDatumUcRokOd)
					&& scope.f.DateOfIssue.IsLowerThanOrEqual(iDokladClass.FiltrDatumUcRokDo))
				|| (scope.f.DateOfTaxing.IsNotEqual(iDokladClass.cdtIDokladDatumRokNula)
					&& scope.f.DateOfIssue.IsGreaterThanOrEqual(scope.datumUcRokDoPlusDen)
					&& scope.f.DateOfIssue.IsLowerThanOrEqual(scope.datumUcRokDoKonecLeden)
					&& scope.f.DateOfTaxing.IsGreaterThanOrEqual(iDokladClass.FiltrDatumUcRokOd)
					&& scope.f.DateOfTaxing.IsLowerThanOrEqual(iDokladClass.FiltrDatumUcRokDo))
				|| (scope.f.DateOfTaxing.IsNotEqual(iDokladClass.cdtIDokladDatumRokNula)
					&& scope.f.DateOfIssue.IsGreaterThanOrEqual(iDokladClass.FiltrDatumUcRokOd)
					&& scope.f.DateOfIssue.IsLowerThanOrEqual(scope.datumUcRokKonecLedenLetos)
					&& scope.f.DateOfTaxing.IsGreaterThanOrEqual(iDokladClass.FiltrDatumUcRokOd)
					&& scope.f.DateOfTaxing.IsLowerThanOrEqual(iDokladClass.FiltrDatumUcRokDo)));
		}

		[Serializable]
		private sealed class SortSelectors
		{
			/// <summary>
			/// A single shared instance; its instance methods can serve as sort selectors without a
			/// new object each time.
			/// </summary>
			public static readonly iDokladClass.SortSelectors Instance = new iDokladClass.SortSelectors();

			/// <summary>
			/// The static delegate fields are shared across the process, one slot per entity sort
			/// type, each mapping the SDK's sort descriptor to a SortExpression.
			/// </summary>
			public static Func<IssuedInvoiceSort, SortExpression> IssuedInvoiceIdSort;

			public static Func<PriceListItemSort, SortExpression> PriceListItemIdSort;

			public static Func<ContactAddressGuidSort, SortExpression> ContactAddressIdSort;

			public static Func<CreditNoteSort, SortExpression> CreditNoteIdSort;

			public static Func<ReceivedInvoiceSort, SortExpression> ReceivedInvoiceIdSort;

			public static Func<SalesReceiptSort, SortExpression> SalesReceiptIdSort;

			public static Func<ApiResult<StockMovementGetModel>, bool> StockMovementResultFilter;

			public static Func<CItemIdSuccess, bool> ItemIdSuccessFilterA;

			public static Func<CItemIdSuccess, bool> ItemIdSuccessFilterB;

			public static Func<IdSort, SortExpression> IdSortSelector;

			public static Func<ProformaInvoiceSort, SortExpression> ProformaInvoiceIdSort;

			public static Func<IssuedTaxDocumentSort, SortExpression> IssuedTaxDocumentIdSort;

			/// <summary>
			/// Each selector method returns an ascending sort on Id, which gives list requests a
			/// fixed order.
			/// </summary>
			internal SortExpression SortIssuedInvoiceById(IssuedInvoiceSort x)
			{
				return x.Id.Asc();
			}

			internal SortExpression SortCreditNoteById(CreditNoteSort x)
			{
				return x.Id.Asc();
			}

			internal SortExpression SortReceivedInvoiceById(ReceivedInvoiceSort x)
			{
				return x.Id.Asc();
			}

			internal SortExpression SortSalesReceiptById(SalesReceiptSort x)
			{
				return x.Id.Asc();
			}

			internal SortExpression SortById(IdSort x)
			{
				return x.Id.Asc();
			}

			internal SortExpression SortProformaInvoiceById(ProformaInvoiceSort x)
			{
				return x.Id.Asc();
			}

			internal SortExpression SortIssuedTaxDocumentById(IssuedTaxDocumentSort x)
			{
				return x.Id.Asc();
			}
		}

		private sealed class IssuedInvoicePaidFilter
		{
			/// <summary>
			/// Must be assigned before Filter is called, because Filter reads it at that moment.
			/// </summary>
			public List<int> listIdPol;

			internal FilterExpressionBase Filter(IssuedInvoiceFilter f)
			{
				// Keeps only documents whose Id is in listIdPol and whose PaymentStatus is
				// anything other than Unpaid; both conditions must hold.
				return f.Id.Contains(this.listIdPol) && f.PaymentStatus.IsNotEqual(PaymentStatus.Unpaid);
			}
		}

		private sealed class CreditNotePaidFilter
		{
			public List<int> listIdPol;

			internal FilterExpressionBase Filter(CreditNoteFilter f)
			{
				return f.Id.Contains(this.listIdPol) && f.PaymentStatus.IsNotEqual(PaymentStatus.Unpaid);
			}
		}

		private sealed class ReceivedInvoicePaidFilter
		{
			public List<int> listIdPol;

			internal FilterExpressionBase Filter(ReceivedInvoiceFilter f)
			{
				return f.Id.Contains(this.listIdPol) && f.PaymentStatus.IsNotEqual(PaymentStatus.Unpaid);
			}
		}

		[StructLayout(LayoutKind.Auto)]
		private struct CashVoucherPageLoader : IAsyncStateMachine
		{
			/// <summary>
			/// Holds 0 while suspended on pendingAwaiter, -1 while running after a resume, and -2
			/// once the builder holds a result or an exception.
			/// </summary>
			public int state;

			/// <summary>
			/// The page and pageSize fields must be set before the builder starts the machine,
			/// because the first MoveNext passes them straight to the request.
			/// </summary>
			public int page;

			public int pageSize;

			public AsyncTaskMethodBuilder<Page<CashVoucherListGetModel>> builder;

			/// <summary>
			/// Keeps the awaiter across a suspension, so the resumed MoveNext can read its result.
			/// </summary>
			private TaskAwaiter<Page<CashVoucherListGetModel>> pendingAwaiter;

			void IAsyncStateMachine.MoveNext()
			{
				int num = this.state;
				Page<CashVoucherListGetModel> result;
				try
				{
					TaskAwaiter<Page<CashVoucherListGetModel>> awaiter;
					// Any state other than 0 means this is the first run, so the request is
					// issued. State 0 means a resume after the awaited task finished.
					if (num != 0)
					{
						// Sorting on Id ascending keeps the order the same between calls, so pages
						// fetched one after another line up as long as the data does not change.
						// The selector names the properties to fill in each
						// CashVoucherListGetModel. CheckResult turns the task of an API result
						// into a task of the page itself.
						awaiter = GlobalsClass.DokladApi.CashVoucherClient.List().Page(this.page).PageSize(this.pageSize).Filter(iDokladClass.dc).Sort((IdSort x) => x.Id.Asc()).GetAsync(c => new CashVoucherListGetModel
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
						}, default(CancellationToken)).CheckResult<Page<CashVoucherListGetModel>>().GetAwaiter();
						// If the task has already finished, the code falls through and reads the
						// result at once without suspending.
						if (!awaiter.IsCompleted)
						{
							this.state = (num = 0);
							this.pendingAwaiter = awaiter;
							// Registers this machine as the continuation and then returns. The
							// builder calls MoveNext again when the task completes, with state set
							// to 0.
							this.builder.AwaitUnsafeOnCompleted<TaskAwaiter<Page<CashVoucherListGetModel>>, iDokladClass.CashVoucherPageLoader>(ref awaiter, ref this);
							return;
						}
					}
					else
					{
						awaiter = this.pendingAwaiter;
						// Clears the stored awaiter so that this struct no longer references the
						// finished task.
						this.pendingAwaiter = default(TaskAwaiter<Page<CashVoucherListGetModel>>);
						this.state = (num = -1);
					}
					// Any exception from the request or from CheckResult is rethrown here and
					// caught below.
					result = awaiter.GetResult();
				}
				catch (Exception exception)
				{
					// Setting state to -2 before the builder receives the exception marks the
					// machine finished, so it is never resumed.
					this.state = -2;
					this.builder.SetException(exception);
					return;
				}
				this.state = -2;
				this.builder.SetResult(result);
			}

			/// <summary>
			/// Forwards to the builder so that it keeps the boxed copy of this struct that later
			/// resumptions run on.
			/// </summary>
			[DebuggerHidden]
			void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
			{
				this.builder.SetStateMachine(stateMachine);
			}
		}

		/// <summary>
		/// Same state machine for one page of credit notes, filtered by CreditNoteListFilter and sorted by Id
		/// ascending.
		/// </summary>
		[StructLayout(LayoutKind.Auto)]
		private struct CreditNotePageLoader : IAsyncStateMachine
		{
			/// <summary>
			/// Uses the same state convention as CashVoucherPageLoader: 0 while suspended, -1 after
			/// a resume, -2 when done.
			/// </summary>
			public int state;

			public int page;

			public int pageSize;

			public AsyncTaskMethodBuilder<Page<CreditNoteListGetModel>> builder;

			private TaskAwaiter<Page<CreditNoteListGetModel>> pendingAwaiter;

			void IAsyncStateMachine.MoveNext()
			{
				int num = this.state;
				Page<CreditNoteListGetModel> result;
				try
				{
					TaskAwaiter<Page<CreditNoteListGetModel>> awaiter;
					if (num != 0)
					{
						// The projection also requests PaymentStatus, DateOfPayment and the VAT
						// dates, which the cash-voucher projection does not have.
						awaiter = GlobalsClass.DokladApi.CreditNoteClient.List().Page(this.page).PageSize(this.pageSize).Filter(iDokladClass.CreditNoteListFilter).Sort((CreditNoteSort x) => x.Id.Asc()).GetAsync(c => new CreditNoteListGetModel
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
						}, default(CancellationToken)).CheckResult<Page<CreditNoteListGetModel>>().GetAwaiter();
						if (!awaiter.IsCompleted)
						{
							this.state = (num = 0);
							this.pendingAwaiter = awaiter;
							this.builder.AwaitUnsafeOnCompleted<TaskAwaiter<Page<CreditNoteListGetModel>>, iDokladClass.CreditNotePageLoader>(ref awaiter, ref this);
							return;
						}
					}
					else
					{
						awaiter = this.pendingAwaiter;
						this.pendingAwaiter = default(TaskAwaiter<Page<CreditNoteListGetModel>>);
						this.state = (num = -1);
					}
					// Failures from the request surface here and are passed to
					// builder.SetException instead of propagating out of MoveNext.
					result = awaiter.GetResult();
				}
				catch (Exception exception)
				{
					this.state = -2;
					this.builder.SetException(exception);
					return;
				}
				this.state = -2;
				this.builder.SetResult(result);
			}

			[DebuggerHidden]
			void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
			{
				this.builder.SetStateMachine(stateMachine);
			}
		}

		[StructLayout(LayoutKind.Auto)]
		private partial struct IssuedInvoicePageLoader : IAsyncStateMachine
		{
			/// <summary>
			/// Uses the same state convention as the other loaders: 0 while suspended on
			/// pendingAwaiter, -2 once finished.
			/// </summary>
			public int state;

			/// <summary>
			/// The page and pageSize fields must be set before the builder starts the machine.
			/// </summary>
			public int page;

			public int pageSize;

			public AsyncTaskMethodBuilder<Page<IssuedInvoiceListGetModel>> builder;

			/// <summary>
			/// Holds the awaiter across a suspension, typed to the page of issued invoices.
			/// </summary>
			private TaskAwaiter<Page<IssuedInvoiceListGetModel>> pendingAwaiter;
		}
	}
}
