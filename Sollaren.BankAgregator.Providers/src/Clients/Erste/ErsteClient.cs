/*
 * Wraps a bank's accounts and payments REST APIs on top of an OAuth2 base client. Account reads go
 * through the private generic GetAccountsAsync, which builds paths under AccountsUri/my/accounts,
 * and payment calls build paths under PaymentsUri. Transaction and statement reads use
 * GetAllPagesAsync with a per-page callback that starts at page 0 and stops according to the page
 * counters in each response. Overridden base hooks add the API key header to each client, check
 * configuration, add the extra OAuth parameters, turn failed responses into exceptions and set a
 * fixed token lifetime.
 */
using Microsoft.Extensions.Logging;

using Sollaren.BankAgregator.Providers.Clients.Base.Basic;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.Base.OAuth2;
using Sollaren.BankAgregator.Providers.Clients.Erste.Exceptions;
using Sollaren.BankAgregator.Providers.Clients.Erste.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Account;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Statements;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;
using Sollaren.BankAgregator.Definition.Enums;
using StatementFormat = Sollaren.BankAgregator.Definition.Enums.StatementFormat;
using Sollaren.BankAgregator.Definition.Interfaces.Services;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Sollaren.BankAgregator.Providers.Clients.Erste
{
	public class ErsteClient : OAuth2BankClient<IConfiguration>, IErsteClient
	{
		/// <summary>
		/// Used by GetExpiresAt as the fixed lifetime for stored tokens, in place of any expires_in
		/// value from the server.
		/// </summary>
		private static readonly TimeSpan RefreshTokenValidity = TimeSpan.FromDays(180);

		/// <summary>
		/// Sent as the size query parameter on each transactions page request.
		/// </summary>
		private const int TransactionsPageSize = 200;
		/// <summary>
		/// Sent as the size query parameter on each statements page request, per format.
		/// </summary>
		private const int StatementsPageSize = 100;

		private Uri AccountsUri => Configuration.AccountsUri;
		private Uri PaymentsUri => Configuration.PaymentsUri;

		protected override string Scope => "siblings.accounts siblings.payments";


		public ErsteClient(IConfiguration configuration, IDateTimeService dateTimeService, IBankHttpClientFactory bankHttpClientFactory, ILogger<ErsteClient> logger)
			: base(configuration, dateTimeService, bankHttpClientFactory, logger)
		{
			// Registering the code pages provider makes Encoding.GetEncoding(1250) in
			// GetStatementDownloadAsync usable on .NET Core, which has no Windows code pages built
			// in.
			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
		}

		/// <summary>
		/// Sends the payment as JSON and returns the raw response text together with the HTTP
		/// status code, without deserializing the body.
		/// </summary>
		public async Task<(string, HttpStatusCode)> PostPaymentsAsync(SinglePayment postModel, CancellationToken cancellationToken)
		{
			var uriString = $"{PaymentsUri}/my/payments";
			return await PostAsJsonGetTextAsync(new Uri(uriString), postModel, null, cancellationToken);
		}

		public Task<AccountList> GetAccountsAsync(CancellationToken cancellationToken)
		{
			// A null relative path makes the helper request the account list endpoint itself.
			return GetAccountsAsync<AccountList>(null, cancellationToken);
		}

		public Task<IEnumerable<TransactionList>> GetTransactionsAsync(string extAccountId, DateTimeOffset from, DateTimeOffset to, CancellationToken cancellationToken)
		{
			// A null account id gives an empty result without sending any request.
			if (extAccountId == null)
			{
				return Task.FromResult(Enumerable.Empty<TransactionList>());
			}

			// Only the date part is sent, so a range given as two timestamps on one day covers
			// that whole day on the server side.
			var fromDate = from.ToString("yyyy-MM-dd");
			var toDate = to.ToString("yyyy-MM-dd");

			// Each fetched page contributes at most one TransactionList, so the result has one
			// element per non-null page, starting from page index 0.
			return GetAllPagesAsync(async page =>
			{
				var transactionList = await GetAccountsAsync<TransactionList>($"{extAccountId}/transactions?fromDate={fromDate}&toDate={toDate}&size={TransactionsPageSize}&page={page}&sort=bookingdate&order=asc", cancellationToken);

				var nextPage = transactionList?.NextPage;
				// NextPage is the zero-based index of the following page, so with PageCount 3 pages
				// 1 and 2 are fetched and paging stops once NextPage reaches 3. A missing list,
				// NextPage or PageCount ends paging because the null comparison is false.
				var pageCount = transactionList?.PageCount;

				return new PageResult<TransactionList>
				{
					Result = (transactionList != null) ? new[] { transactionList } : Enumerable.Empty<TransactionList>(),
					NextPage = transactionList?.NextPage ?? 0,
					HasNextPage = (nextPage < pageCount) && nextPage.HasValue && pageCount.HasValue
				};
			}, 0, cancellationToken);
		}

		public async Task<IEnumerable<(string, IEnumerable<Statement>)>> GetStatementsAsync(string extAccountId, DateTimeOffset from, DateTimeOffset to, StatementFormat format, CancellationToken cancellationToken)
		{
			if (extAccountId == null)
			{
				return Array.Empty<(string, IEnumerable<Statement>)>();
			}

			// XmlSepa maps to a single format. Any other format value fetches all four ABO
			// variants separately, each with its own paging.
			var uriFormats = format == StatementFormat.XmlSepa ? new[] { "xml" } : new[] { "abo-standard", "abo-internal", "abo-standard-extended", "abo-internal-extended" };

			var fromDate = from.ToString("yyyy-MM-dd");
			var toDate = to.ToString("yyyy-MM-dd");

			// ToArray materializes the tuples so each format's paging task is started exactly
			// once, and all formats are fetched concurrently.
			var uriFormatTasks = uriFormats.Select(uriFormat => (uriFormat, GetAllPagesAsync(async page =>
			{
				var statementList = await GetAccountsAsync<StatementList>($"{extAccountId}/statements?fromDate={fromDate}&toDate={toDate}&format={uriFormat}&size={StatementsPageSize}&page={page}", cancellationToken);

				var nextPage = statementList?.NextPage;
				// Same stop rule as transactions: with PageCount 5 the last page fetched is index 4,
				// and a null list or count ends paging after the current page.
				var pageCount = statementList?.PageCount;

				return new PageResult<StatementList>
				{
					Result = (statementList != null) ? new[] { statementList } : Enumerable.Empty<StatementList>(),
					NextPage = statementList?.NextPage ?? 0,
					HasNextPage = (nextPage < pageCount) && nextPage.HasValue && pageCount.HasValue
				};
			}, 0, cancellationToken)))
				.ToArray();
			// If any format's paging fails, WhenAll rethrows and no partial result is returned.
			await Task.WhenAll(uriFormatTasks.Select(a => a.Item2));
			// After WhenAll, reading Result does not block. Pages are flattened per format and a
			// null Statements list counts as empty; for example, pages of 100 and 30 statements
			// give one entry with 130 statements.
			return uriFormatTasks.Select(a => (a.uriFormat, a.Item2.Result.SelectMany(sl => sl.Statements ?? Array.Empty<Statement>()))).ToArray();
		}

		/// <summary>
		/// Returns the raw status response text. The two poll methods below do the same for single
		/// and batch payment signing.
		/// </summary>
		public async Task<string> GetPaymentsStatusAsync(string paymentId, CancellationToken cancellationToken)
		{
			var uriString = $"{PaymentsUri}/my/payments/{paymentId}/status";
			return await GetAsync(new Uri(uriString), null, cancellationToken);
		}

		public async Task<string> GetPaymentsAuthStatusAsync(string authorizationId, CancellationToken cancellationToken)
		{
			var uriString = $"{PaymentsUri}/my/payments/sign/poll/{authorizationId}";
			return await GetAsync(new Uri(uriString), null, cancellationToken);
		}

		public async Task<string> GetBatchPaymentsAuthStatusAsync(string authorizationId, CancellationToken cancellationToken)
		{
			var uriString = $"{PaymentsUri}/my/batchpayments/sign/poll/{authorizationId}";
			return await GetAsync(new Uri(uriString), null, cancellationToken);
		}

		public async Task<StatementDownload> GetStatementDownloadAsync(string extAccountId, string accountStatementId, string format, CancellationToken cancellationToken, bool useWin1250Encoding = false)
		{
			var requestUri = new Uri($"{AccountsUri}/my/accounts/{extAccountId}/statements/{accountStatementId}/download?format={format}");
			// With the flag set, the bytes are read unchanged and decoded as code page 1250;
			// otherwise the base GetAsync supplies the text.
			if (useWin1250Encoding == true)
			{
				var rawResult = await GetRawAsync(requestUri, null, cancellationToken);
				var serializedResult = Encoding.GetEncoding(1250).GetString(rawResult);
				return new StatementDownload { Data = serializedResult };
			}
			var content = await GetAsync(requestUri, null, cancellationToken);
			return new StatementDownload { Data = content };
		}

		public async Task<string> GetObtainAuthorizationUrlSinglePaymentAsync(string signId, string hash, CancellationToken cancellationToken)
		{
			// Returns the raw response text for the single payment signing URL built from the sign
			// id and hash.
			var uriString = $"{PaymentsUri}/my/payments/federate/sign/{signId}/hash/{hash}";
			return await GetAsync(new Uri(uriString), null, cancellationToken);
		}

		public async Task<NewBatchPaymentResponse> PostNewBatchPaymentAsync(NewBatchPayment newBatchPayment, CancellationToken cancellationToken)
		{
			var uriString = $"{PaymentsUri}/my/batchpayments";
			// Unlike PostPaymentsAsync, this call deserializes the response body into a
			// NewBatchPaymentResponse.
			return await PostAsJsonGetJsonAsync<NewBatchPayment, NewBatchPaymentResponse>(new Uri(uriString), newBatchPayment, null, cancellationToken);
		}

		public async Task<string> GetObtainAuthorizationUrlBatchPaymentAsync(string signId, string hash, CancellationToken cancellationToken)
		{
			var uriString = $"{PaymentsUri}/my/batchpayments/federate/sign/{signId}/hash/{hash}";

			// The header is passed on through GetAsync to CreateBankHttpClientAsync, so only this
			// request carries it.
			var headerValues = new Dictionary<string, string>
			{
				{ "Callback-Uri", "https://callback.example/api/payment-return" }
			};

			return await GetAsync(new Uri(uriString), headerValues, cancellationToken);
		}

		protected override async Task<IBankHttpClient> CreateBankHttpClientAsync(IDictionary<string, string> headerValues = null)
		{
			// The incoming header values (e.g. Callback-Uri) are passed on; the API key is added to
			// every request made with this client.
			var bankClient = await base.CreateBankHttpClientAsync(headerValues);

			// The header value comes from configuration, and ValidateConfiguration rejects a null
			// or empty key.
			bankClient.AddDefaultHeader("WEB-API-key", Configuration.ApiKey);

			return bankClient;
		}

		protected override void ValidateConfiguration()
		{
			// Base checks run first, then each missing value throws a ConfigurationException
			// naming the first property found missing.
			base.ValidateConfiguration();

			if (Configuration.AccountsUri == null)
			{
				throw new ConfigurationException(nameof(Configuration.AccountsUri));
			}
			if (Configuration.PaymentsUri == null)
			{
				throw new ConfigurationException(nameof(Configuration.PaymentsUri));
			}
			if (string.IsNullOrEmpty(Configuration.ApiKey))
			{
				throw new ConfigurationException(nameof(Configuration.ApiKey));
			}
		}

		protected override IEnumerable<KeyValuePair<string, string>> GetAuthenticateRequestAdditionalQueryArgs()
		{
			// Adds prompt=consent to the authorization request query.
			yield return new KeyValuePair<string, string>("prompt", "consent");
		}
		protected override IEnumerable<KeyValuePair<string, string>> GetRefreshTokenRequestAdditionalContent()
		{
			// Sends the client credentials in the refresh token request body.
			yield return new KeyValuePair<string, string>("client_id", Configuration.ClientId);
			yield return new KeyValuePair<string, string>("client_secret", Configuration.ClientSecret);
		}
		protected override async Task HandleResponseAsync(HttpResponseMessage response, CancellationToken cancellationToken)
		{
			// Successful responses pass through unchanged. Otherwise the body text and status code
			// are wrapped in ErsteErrorsException.
			if (!response.IsSuccessStatusCode)
			{
				throw new ErsteErrorsException(await response.Content.ReadAsStringAsync(cancellationToken), response.StatusCode);
			}
		}

		protected override DateTime GetExpiresAt(DateTime utcNow, int? expiresIn)
		{
			// The expiresIn argument is ignored, so the result is always utcNow plus 180 days.
			return utcNow.Add(RefreshTokenValidity);
		}

		private Task<TResult> GetAccountsAsync<TResult>(string uri, CancellationToken cancellationToken)
		{
			// For example, "abc/transactions?page=0" becomes
			// AccountsUri/my/accounts/abc/transactions?page=0, while null or empty keeps the bare
			// account list path.
			var uriString = $"{AccountsUri}/my/accounts";
			if (!string.IsNullOrEmpty(uri))
			{
				uriString += "/" + uri;
			}
			return GetJsonAsync<TResult>(new(uriString), null, cancellationToken);
		}
	}
}
