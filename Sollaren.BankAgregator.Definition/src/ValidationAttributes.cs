using System.Collections;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.BankAgregator.Definition;

/// <summary>
/// Hodnota (její textová podoba) musí být jednou z povolených hodnot.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
public class StringValidationAttribute : ValidationAttribute
{
    public string[] Values { get; set; } = [];

    public override bool IsValid(object? value)
    {
        return value is null || Values.Contains(value.ToString());
    }
}

/// <summary>
/// Kolekce nesmí být null ani prázdná.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
public class NotNullOrEmptyAttribute : ValidationAttribute
{
    public override bool IsValid(object? value)
    {
        return value is IEnumerable enumerable && enumerable.GetEnumerator().MoveNext();
    }
}
