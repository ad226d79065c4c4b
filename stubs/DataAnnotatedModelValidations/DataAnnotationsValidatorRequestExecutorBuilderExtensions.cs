// Stand-in for DataAnnotatedModelValidations (not served here): before a field resolves, each input object it gets as an
// argument (and the objects and lists of objects inside it) is checked against its DataAnnotations attributes; every
// failed rule becomes a GraphQL error on that field and the field does not resolve.
using System.Collections;
using System.ComponentModel.DataAnnotations;
using HotChocolate;
using HotChocolate.Execution.Configuration;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Microsoft.Extensions.DependencyInjection;

namespace DataAnnotatedModelValidations;

public static class DataAnnotationsValidatorRequestExecutorBuilderExtensions
{
    public static IRequestExecutorBuilder AddDataAnnotationsValidator(this IRequestExecutorBuilder builder)
        => builder.UseField(next => async context =>
        {
            var errors = new List<IError>();
            foreach (var argument in context.Selection.Field.Arguments)
            {
                if (argument.Type.NamedType() is not InputObjectType inputType || inputType.RuntimeType == typeof(object))
                {
                    continue;
                }

                var value = context.ArgumentValue<object?>(argument.Name);
                Validate(value, argument.Name, context, errors, new HashSet<object>(ReferenceEqualityComparer.Instance));
            }

            if (errors.Count > 0)
            {
                foreach (var error in errors)
                {
                    context.ReportError(error);
                }

                return;
            }

            await next(context).ConfigureAwait(false);
        });

    private static void Validate(object? value, string path, IMiddlewareContext context, List<IError> errors, HashSet<object> seen)
    {
        if (value is null || value is string || value.GetType().IsPrimitive || value.GetType().IsEnum || !seen.Add(value))
        {
            return;
        }

        if (value is IEnumerable items)
        {
            var index = 0;
            foreach (var item in items)
            {
                Validate(item, $"{path}[{index++}]", context, errors, seen);
            }

            return;
        }

        if (value.GetType().IsValueType)
        {
            return;
        }

        var results = new List<ValidationResult>();
        Validator.TryValidateObject(value, new ValidationContext(value, context.Services, null), results, validateAllProperties: true);
        foreach (var result in results)
        {
            errors.Add(ErrorBuilder.New()
                .SetMessage(result.ErrorMessage ?? "The input is not valid.")
                .SetPath(context.Path)
                .SetExtension("argument", path)
                .SetExtension("field", string.Join(",", result.MemberNames))
                .Build());
        }

        foreach (var property in value.GetType().GetProperties())
        {
            if (property.GetIndexParameters().Length == 0 && property.CanRead)
            {
                Validate(property.GetValue(value), path + "." + property.Name, context, errors, seen);
            }
        }
    }
}
