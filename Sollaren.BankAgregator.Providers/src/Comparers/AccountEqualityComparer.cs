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
    /// The hash ignores case like Equals, so accounts that differ only in case
    /// compare equal and hash the same.
    /// </summary>
    public int GetHashCode([DisallowNull] Account obj)
    {
        return StringComparer.OrdinalIgnoreCase.GetHashCode(obj.Iban + "-" + obj.Currency);
    }
}
