/*
 * Shared base for the operation services. It holds the data provider, logger and bank provider
 * factory, checks account ids before any data access, and builds MVC result objects, so derived
 * services can return IActionResult without being controllers.
 */
using Microsoft.AspNetCore.Mvc;
using Sollaren.BankAgregator.Api.Interfaces.Services;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Exceptions;
using Sollaren.BankAgregator.Providers.Interfaces;

namespace Sollaren.BankAgregator.Api.Services;

public abstract class BaseOperationsService
{
    /// <summary>
    /// Used only through CreateProvider.
    /// </summary>
    private readonly IProviderFactory _providerFactory;

    protected IDataProvider DataProvider { get; }
    protected ILogger Logger { get; }

    protected BaseOperationsService(IDataProvider dataProvider, IProviderFactory providerFactory, ILogger logger)
    {
        DataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
        _providerFactory = providerFactory ?? throw new ArgumentNullException(nameof(providerFactory));
        Logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    /// <summary>
    /// Returns null when the factory has no provider for the bank; callers must handle that case.
    /// </summary>
    protected IProvider? CreateProvider(Banks bank)
    {
        return _providerFactory.Create(bank);
    }

    protected async Task<Account> GetAccountAsync(Guid accountId, CancellationToken cancellationToken)
    {
        // An empty Guid is rejected before any data access.
        if (accountId == Guid.Empty)
        {
            throw new InvalidGuidParameterException(nameof(accountId));
        }

        var account = await DataProvider.GetAccountAsync(accountId, cancellationToken);

        // Loads the whole account and turns null into AccountNotFoundException; use
        // AccountExistsAsync when only the check is needed.
        return account ?? throw new AccountNotFoundException(accountId);
    }

    protected async Task AccountExistsAsync(Guid accountId, CancellationToken cancellationToken)
    {
        if (accountId == Guid.Empty)
        {
            throw new InvalidGuidParameterException(nameof(accountId));
        }

        var accountExists = await DataProvider.AccountExistsAsync(accountId, cancellationToken);
        // Completes normally only when the account exists; otherwise it throws.
        if (!accountExists)
        {
            throw new AccountNotFoundException(accountId);
        }
    }

    /// <summary>
    /// These helpers stand in for the ControllerBase methods with the same names.
    /// </summary>
    protected IActionResult Ok()
    {
        return new OkResult();
    }

    protected IActionResult Ok(object value)
    {
        return new OkObjectResult(value);
    }
    
    protected IActionResult StatusCode(int statusCode)
    {
        return new StatusCodeResult(statusCode);
    }
}
