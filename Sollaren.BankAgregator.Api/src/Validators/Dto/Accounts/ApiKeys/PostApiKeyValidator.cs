/*
 * Applies the shared client id and secret rules to PostApiKey bodies and adds no rules of its own.
 */
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.ApiKeys;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.ApiKeys;

public class PostApiKeyValidator : BasePostPutApiKeyValidator<PostApiKey>, IPostApiKeyValidator
{
    public PostApiKeyValidator()
    {
    }
}
