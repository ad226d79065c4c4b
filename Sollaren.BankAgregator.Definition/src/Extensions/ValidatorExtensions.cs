/*
 * Carries application ErrorCode values through FluentValidation: WithError stores the enum name as
 * the rule's string error code, and GetAppErrorCode parses it back from a failure.
 */
using System;
using FluentValidation;
using FluentValidation.Results;
using Sollaren.BankAgregator.Definition.Enums;
using ValidationFailure = FluentValidation.Results.ValidationFailure;

namespace Sollaren.BankAgregator.Definition.Extensions;

public static class ValidatorExtensions
{
    public static IRuleBuilderOptions<T, TProperty> WithError<T, TProperty>(
        this IRuleBuilderOptions<T, TProperty> rule,
        ErrorCode errorCode)
    {
        return rule.WithErrorCode(errorCode.ToString());
    }

    public static ErrorCode GetAppErrorCode(this ValidationFailure self)
    {
        // Enum.Parse throws ArgumentException when the code is not an ErrorCode name or number.
        return Enum.Parse<ErrorCode>(self.ErrorCode);
    }
}
