/*
 * Gives bank-specific providers a shared base: it holds the mapper, bank client, data provider,
 * clock and logger, and declares the statement, transaction and payment-order operations each bank
 * must implement. Before talking to a bank, a subclass can check that accounts exist and belong to
 * its bank. It can load a valid authorization and pass it to the client through an overridable
 * hook, and pick a usable external identification. Bank calls can be wrapped so that any failure
 * surfaces as a BankCommunicationException tagged with the subclass's bank.
 */
using Microsoft.Extensions.Logging;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Exceptions;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;
using Sollaren.BankAgregator.Providers.Interfaces;
using Sollaren.BankAgregator.Providers.Interfaces.Mappers;

namespace Sollaren.BankAgregator.Providers.Providers;

public abstract class BaseProvider<TBankClient, TMapper> : IProvider, IDisposable
	where TBankClient : IBankClient
	where TMapper : IBaseMapper
{
	private readonly ILogger _logger;


	protected TMapper Mapper { get; }

	protected TBankClient BankClient { get; }

	protected IDataProvider DataProvider { get; }

	protected IDateTimeService DateTimeService { get; }

	/// <summary>
	/// Each subclass names its bank here; CanAuthenticateAsync compares accounts against it and
	/// TryBankCommunicationAsync tags failures with it.
	/// </summary>
	protected abstract Banks RegistrationBank { get; }


	/// <summary>
	/// Every dependency is required, and a null argument throws ArgumentNullException naming that
	/// parameter.
	/// </summary>
	public BaseProvider(TMapper mapper, TBankClient bankClient, IDataProvider dataProvider, IDateTimeService dateTimeService, ILogger logger)
	{
		Mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
		BankClient = bankClient ?? throw new ArgumentNullException(nameof(bankClient));
		DataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
		DateTimeService = dateTimeService ?? throw new ArgumentNullException(nameof(dateTimeService));
		_logger = logger ?? throw new ArgumentNullException(nameof(logger));
	}

	/// <summary>
	/// Disposing the provider also disposes the bank client it was given.
	/// </summary>
	public virtual void Dispose()
	{
		BankClient.Dispose();
	}


	public abstract Task<IEnumerable<AccountStatements>> GetStatementsAsync(Account account, int year, AccountStatementPeriod period, int sequence, DateOnly date, DateTimeOffset from, DateTimeOffset to, StatementFormat format, CancellationToken token);
	public abstract Task<AccountStatements> GetLastStatementsAsync(Account account, StatementFormat format, CancellationToken cancellationToken);
	public abstract Task<AccountTransactions> GetTransactionsAsync(Account account, DateTimeOffset from, DateTimeOffset to, CancellationToken token);
	public abstract Task<AccountTransactions> GetLastTransactionsAsync(Account account, CancellationToken cancellationToken);
	public abstract Task UpdateLastTransactionsSetAsync(Account account, CancellationToken cancellationToken);

	public abstract Task<IEnumerable<PaymentOrderResult>> CreatePaymentOrderAsync(Account account, IEnumerable<PaymentOrder> paymentOrders, PaymentOrderPaymentService paymentService, CancellationToken cancellationToken);
	public abstract Task<PaymentOrderAuthorizationResult> CreatePaymentOrderAuthAsync(Account account, IEnumerable<PaymentOrderAuthorization> paymentOrderAuthorizations, CancellationToken cancellationToken);
	public abstract Task<PaymentOrderStatusResult> GetPaymentOrderStatusAsync(Account account, PaymentOrderPaymentService paymentService, PaymentType paymentType, string paymentId, CancellationToken cancellationToken);
	public abstract Task<PaymentOrderAuthStatusResult> GetPaymentOrderAuthStatusAsync(Account account, PaymentOrderPaymentService paymentService, PaymentType paymentType, string paymentId, string authorizationId, CancellationToken cancellationToken);


	/// <summary>
	/// Existence is checked first, so a missing account raises AccountNotFoundException rather than
	/// an expired-authorization error; only a valid authorization reaches the client hook.
	/// </summary>
	protected async Task AuthenticateAsync(Guid accountId, CancellationToken cancellationToken)
	{
		if (await DataProvider.AccountExistsAsync(accountId, cancellationToken) == false)
			throw new AccountNotFoundException(accountId);


		Authorization authorization = await DataProvider.GetValidAuthorizationAsync(accountId, cancellationToken) ?? throw AuthenticateException.AccountAuthorizationExpired();

		await AuthorizeBankClientAsync(authorization, cancellationToken);
	}

	protected async Task<ExternalIdentification> GetExternalIdentificationAsync(Guid accountId, CancellationToken cancellationToken)
	{
		// An identification without consent qualifies whatever its ValidTo. One with consent
		// qualifies only while ValidTo is later than the current UTC time. When several qualify,
		// the order returned by the data provider decides which one is taken.
		ExternalIdentification? externalIdentification = (await DataProvider.GetAccountValidExternalIdentificationsAsync(accountId, cancellationToken)).FirstOrDefault(ei => ei.TypeExtIdent == ExternalIdentificationType.WithoutConsent || (ei.TypeExtIdent == ExternalIdentificationType.WithConsent && ei.ValidTo > DateTimeService.UtcNow));
		return externalIdentification ?? throw new ExternalIdentificationAlreadyExpiredException(externalIdentification?.ValidTo ?? default);
	}

	/// <summary>
	/// The default does nothing; an override receives the authorization that AuthenticateAsync
	/// loaded, after the account and authorization checks have passed.
	/// </summary>
	protected virtual Task AuthorizeBankClientAsync(Authorization authorization, CancellationToken cancellationToken)
	{
		return Task.CompletedTask;
	}

	protected async Task CanAuthenticateAsync(IEnumerable<Guid> accountIds, CancellationToken cancellationToken)
	{
		// Accounts are fetched in one call and then each requested id is matched in memory. The
		// first id with no loaded account, or whose account is registered at another bank, throws,
		// and an empty id list passes. A null account number or bank code is passed to the
		// exception as an empty string.
		IEnumerable<Account> externalIdentifications = await DataProvider.GetAccountsAsync(accountIds, cancellationToken);

		foreach (Guid accountId in accountIds)
		{
			Account account = externalIdentifications.FirstOrDefault(account => account.Id == accountId) ?? throw new AccountNotFoundException(accountId);

			if (account.RegistrationBank != RegistrationBank)
				throw new InvalidAccountBankRegistrationException(account.AccountNumber ?? string.Empty, account.BankCode ?? string.Empty, RegistrationBank);
		}
	}


	protected void LogInformation(string message)
	{
		_logger.LogInformation(message);
	}

	protected void LogWarning(string message)
	{
		_logger.LogWarning(message);
	}

	/// <summary>
	/// Performs operation with bank communication. 
	/// If any exception is thrown automatically throw new <see cref="BankCommunicationException"/> with inner exception.
	/// </summary>
	protected async Task<TResult> TryBankCommunicationAsync<TResult>(Func<Task<TResult>> invoke)
	{
		try
		{
			// Awaiting inside the try means faults of the returned task are caught as well as
			// synchronous throws, and every exception type is wrapped, including cancellation.
			return await invoke.Invoke();
		}
		catch (Exception ex)
		{
			throw new BankCommunicationException(RegistrationBank, ex);
		}
	}
}
