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
        // A request whose body did not bind (an error keyed by the body or a JSON path), or with more
        // than one model error, does not reach the action; a single error elsewhere is left to the
        // action's validators, which answer it with their own error code.
        if (!context.ModelState.IsValid && (context.ModelState.ErrorCount > 1 || context.ModelState.Any(a => a.Value.Errors.Count > 0 && (a.Key.Length == 0 || a.Key.StartsWith("$")))))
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
