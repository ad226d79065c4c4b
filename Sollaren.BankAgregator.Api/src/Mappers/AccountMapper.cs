#region Using libraries

using Sollaren.BankAgregator.Api.Interfaces.Mappers;
using Sollaren.BankAgregator.Definition.Dto.Accounts;
using Accounts = Sollaren.BankAgregator.Definition.Dto.Accounts;
using DomainModels = Sollaren.BankAgregator.Definition.DomainModels;

#endregion

namespace Sollaren.BankAgregator.Api.Mappers;

/// <summary>
/// Mapper class to map account entities.
/// </summary>
public class AccountMapper : IAccountMapper
{
    #region Public methods

    /// <summary>
    /// Maps a <see cref="PostAccount"/> object to a <see cref="DomainModels.Create.Account"/> object.
    /// </summary>
    /// <param name="postAccount">The <see cref="PostAccount"/> object to map.</param>
    /// <returns>A <see cref="DomainModels.Create.Account"/> object representing the mapped account.</returns>
    public DomainModels.Create.Account Map(PostAccount postAccount)
    {
        // Only PrevQueryTimestamp is converted: its offset is normalised to UTC via UtcDateTime,
        // while a null stays null.
        return new DomainModels.Create.Account(
            RegistrationBank: postAccount.RegistrationBank,
            AccountNumber: postAccount.AccountNumber,
            BankCode: postAccount.BankCode,
            Iban: postAccount.Iban,
            Bic: postAccount.Bic,
            Currency: postAccount.Currency,
            ContractNumber: postAccount.ContractNumber,
            PrevQueryTimestamp: postAccount.PrevQueryTimestamp?.UtcDateTime,
            AnotherBankAccount: postAccount.AnotherBankAccount
        );
    }

    /// <summary>
    /// Maps a <see cref="PutAccount"/> object to a <see cref="DomainModels.Account"/> object.
    /// </summary>
    /// <param name="accountId">The account ID.</param>
    /// <param name="putAccount">The <see cref="PutAccount"/> object to map.</param>
    /// <returns>A <see cref="DomainModels.Account"/> object representing the mapped account.</returns>
    public DomainModels.Account Map(Guid accountId, PutAccount putAccount)
    {
        // The id comes from the route argument, not the body, so the body cannot redirect the
        // update to another account.
        return new DomainModels.Account(
            Id: accountId,
            RegistrationBank: putAccount.RegistrationBank,
            AccountNumber: putAccount.AccountNumber,
            BankCode: putAccount.BankCode,
            Iban: putAccount.Iban,
            Bic: putAccount.Bic,
            Currency: putAccount.Currency,
            ContractNumber: putAccount.ContractNumber,
            PrevQueryTimestamp: putAccount.PrevQueryTimestamp?.UtcDateTime,
            AnotherBankAccount: putAccount.AnotherBankAccount
        );
    }

    /// <summary>
    /// Maps a <see cref="DomainModels.Account"/> object to an <see cref="Accounts.Account"/> object.
    /// </summary>
    /// <param name="account">The <see cref="DomainModels.Account"/> object to map.</param>
    /// <returns>An <see cref="Accounts.Account"/> object representing the mapped account.</returns>
    public Accounts.Account Map(DomainModels.Account account)
    {
        return new Accounts.Account
        {
            Id = account.Id,
            RegistrationBank = account.RegistrationBank,
            AccountNumber = account.AccountNumber,
            BankCode = account.BankCode,
            Iban = account.Iban,
            Bic = account.Bic,
            Currency = account.Currency,
            ContractNumber = account.ContractNumber,
            PrevQueryTimestamp = account.PrevQueryTimestamp,
            AnotherBankAccount = account.AnotherBankAccount
        };
    }

    /// <summary>
    /// Maps a collection of <see cref="DomainModels.Account"/> objects to a <see cref="GetAccountsResult"/> object.
    /// </summary>
    /// <param name="accounts">The collection of <see cref="DomainModels.Account"/> objects to map.</param>
    /// <returns>A <see cref="GetAccountsResult"/> object representing the mapped accounts.</returns>
    public Accounts.GetAccountsResult Map(IEnumerable<DomainModels.Account> accounts)
    {
        // Select is lazy; the accounts are enumerated only when the result is serialized, so the
        // source must still be readable at that point.
        return new GetAccountsResult
        {
            Accounts = accounts.Select(Map)
        };
    }

    /// <summary>
    /// Maps a collection of <see cref="DomainModels.Authorization"/> objects to a <see cref="GetAuthorizationsResult"/> object.
    /// </summary>
    /// <param name="authorizations">The collection of <see cref="DomainModels.Authorization"/> objects to map.</param>
    /// <returns>A <see cref="GetAuthorizationsResult"/> object representing the mapped authorizations.</returns>
    public GetAuthorizationsResult Map(IEnumerable<DomainModels.Authorization> authorizations)
    {
        // Only id, type and expiry are exposed; certificate content, password and refresh token
        // are never copied into the returned authorization.
        return new GetAuthorizationsResult
        {
            Authorizations = authorizations.Select(Map)
        };
    }

    #endregion

    #region Private methods

    private Authorization Map(DomainModels.Authorization authorization)
    {
        return new Authorization
        {
            Id = authorization.Id,
            TypeAuth = authorization.TypeAuth,
            ValidTo = authorization.ValidTo
        };
    }

    #endregion
}
