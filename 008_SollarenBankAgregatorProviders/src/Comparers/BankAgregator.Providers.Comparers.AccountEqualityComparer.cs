using Sollaren.BankAgregator.Definition.DomainModels;
using System.Diagnostics.CodeAnalysis;

namespace Sollaren.BankAgregator.Providers.Comparers;

internal class AccountEqualityComparer : IEqualityComparer<Account>
{
    /// <summary>
    /// Null arguments throw instead of giving false, so this comparer must never be used where null
    /// accounts can appear.
    /// </summary>
    public bool Equals(Account? x, Account? y)
    {
        if (x == null || y == null)
        {
            throw new ArgumentException("Parameters cannot be null");
        }

        // compare iban and  currency also in lowercase
        return String.Equals(x.Currency, y.Currency, StringComparison.OrdinalIgnoreCase) &&
               String.Equals(x.Iban, y.Iban, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// The hash is case-sensitive while Equals ignores case, so accounts that differ only in case
    /// compare equal but may hash differently.
    /// </summary>
    public int GetHashCode([DisallowNull] Account obj)
    {
        return (obj.Iban + "-" + obj.Currency).GetHashCode();
    }
}
