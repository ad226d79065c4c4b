// Stand-in for DataAnnotatedModelValidations (not served here): before a field resolves, each input object it gets as an
// argument (and the input objects and lists of them inside it) is checked field by field against the DataAnnotations
// attributes of the properties its GraphQL input type declares; every failed rule becomes a GraphQL error on that field
// and the field does not resolve.
using System.Reflection;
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
                Validate(value, inputType, argument.Name, context, errors);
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

    private static void Validate(object? value, InputObjectType inputType, string path, IMiddlewareContext context, List<IError> errors)
    {
        if (value is null)
        {
            return;
        }

        if (value is IEnumerable items and not string)
        {
            var index = 0;
            foreach (var item in items)
            {
                Validate(item, inputType, $"{path}[{index++}]", context, errors);
            }

            return;
        }

        foreach (var field in inputType.Fields)
        {
            if (field.Property is not { } property || !property.DeclaringType!.IsInstanceOfType(value))
            {
                continue;
            }

            var fieldValue = property.GetValue(value);
            var results = new List<ValidationResult>();
            var validationContext = new ValidationContext(value, context.Services, null) { MemberName = property.Name };
            Validator.TryValidateValue(fieldValue, validationContext, results, property.GetCustomAttributes<ValidationAttribute>());
            foreach (var result in results)
            {
                errors.Add(ErrorBuilder.New()
                    .SetMessage(result.ErrorMessage ?? "The input is not valid.")
                    .SetPath(context.Path)
                    .SetExtension("argument", path)
                    .SetExtension("field", property.Name)
                    .Build());
            }

            if (field.Type.NamedType() is InputObjectType fieldType)
            {
                Validate(fieldValue, fieldType, path + "." + property.Name, context, errors);
            }
        }
    }
}
