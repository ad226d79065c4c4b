/*
 * Validates request bodies that carry a client id and secret, and the post and put API key
 * validators share it through the generic parameter. Each of the two fields must be non-null and
 * non-empty. A null value is tagged AttributeRequired and an empty one InvalidAttributeValue.
 */
using FluentValidation;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.ApiKeys;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Extensions;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.ApiKeys;

public abstract class BasePostPutApiKeyValidator<T> : AbstractValidator<T>, IBasePostPutApiKeyValidator<T> where T : BasePostPutApiKey
{
    public BasePostPutApiKeyValidator()
    {
        RuleFor(x => x.ClientId)
            .NotNull()
            .WithError(ErrorCode.AttributeRequired)
            .NotEmpty()
            .WithError(ErrorCode.InvalidAttributeValue);
            
        RuleFor(x => x.ClientSecret)
            .NotNull()
            .WithError(ErrorCode.AttributeRequired)
            .NotEmpty()
            .WithError(ErrorCode.InvalidAttributeValue);
    }
}
