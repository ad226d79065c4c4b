using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Sollaren.BankAgregator.Definition.Exceptions;

namespace Sollaren.BankAgregator.Api.Filters;

/// <summary>
/// Runs before the action and turns failed model validation into an InvalidModelException.
/// </summary>
public class InvalidModelStateActionFilter : IAsyncActionFilter
{
    public async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
    {
        // A request with any model error enters this branch and does not reach the
        // action.
        if (!context.ModelState.IsValid)
        {
            // Only entries whose key starts with "$" are joined, so the message can be empty even
            // when errors exist.
            var errorMessage = string.Join(';', context.ModelState
                .Where(a => a.Key.StartsWith("$"))
                .SelectMany(a => a.Value.Errors.Select(c => c.ErrorMessage)));
            
            throw new InvalidModelException(BankAgregator.Definition.Enums.ErrorCode.InvalidJsonModel, errorMessage);
        }

        await next();
    }
}
