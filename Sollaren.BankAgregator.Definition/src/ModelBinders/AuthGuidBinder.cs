/*
 * Binds request values to AuthGuid: the binder parses the first value under the model name with
 * AuthGuid.Parse, and the provider returns that binder only for AuthGuid targets.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.ModelBinding.Binders;

namespace Sollaren.BankAgregator.Definition.ModelBinders;

public class AuthGuidBinder : IModelBinder
{
    public Task BindModelAsync(ModelBindingContext bindingContext)
    {
        ArgumentNullException.ThrowIfNull(bindingContext, nameof(bindingContext));

        var modelName = bindingContext.ModelName;

        var valueProviderResult = bindingContext.ValueProvider.GetValue(modelName);

        // With no value present, Result stays unset, so the model counts as not bound.
        if (valueProviderResult == ValueProviderResult.None)
        {
            return Task.CompletedTask;
        }

        var value = valueProviderResult.FirstValue!;

        if (bindingContext.ModelType == typeof(AuthGuid))
        {
            // Parse exceptions (bad format, or an unknown bank byte) propagate and do not become
            // model state errors.
            bindingContext.Result = ModelBindingResult.Success(AuthGuid.Parse(value));
        }
        else
        {
            bindingContext.Result = ModelBindingResult.Failed();
        }

        return Task.CompletedTask;
    }
}

public class AuthGuidBinderProvider : IModelBinderProvider
{
    public IModelBinder? GetBinder(ModelBinderProviderContext context)
    {
        ArgumentNullException.ThrowIfNull(context, nameof(context));

        if (context.Metadata.ModelType == typeof(AuthGuid))
        {
            return new BinderTypeModelBinder(typeof(AuthGuidBinder));
        }

        // Returning null lets MVC ask the next provider.
        return null;
    }
}
