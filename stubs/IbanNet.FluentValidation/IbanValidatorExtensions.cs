// Stand-in for IbanNet.FluentValidation (not served here): an IBAN rule for FluentValidation that hands on to IbanNet's IIbanValidator.
using FluentValidation;

namespace IbanNet.FluentValidation;

public static class IbanValidatorExtensions
{
    /// <summary>
    /// The property must be a valid IBAN; a null value is left to the other rules.
    /// </summary>
    public static IRuleBuilderOptions<T, string> Iban<T>(this IRuleBuilder<T, string> ruleBuilder, IIbanValidator ibanValidator)
    {
        ArgumentNullException.ThrowIfNull(ibanValidator);

        return ruleBuilder
            .Must(value => value is null || ibanValidator.Validate(value).IsValid)
            .WithMessage("'{PropertyName}' is not a valid IBAN.");
    }
}
