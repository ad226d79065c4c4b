// Stand-in for HotChocolate.Data (not served here): applies the `order` argument to the resolver's result as
// Queryable.OrderBy / OrderByDescending for the first key and ThenBy / ThenByDescending for the next ones.
using System.Linq.Expressions;
using System.Reflection;
using HotChocolate.Data.Filters;
using HotChocolate.Execution;
using HotChocolate.Language;
using HotChocolate.Resolvers;
using HotChocolate.Types;

namespace HotChocolate.Data.Sorting;

internal static class QueryableSorting
{
    public const string ArgumentName = "order";

    public static FieldMiddleware Middleware => next => async context =>
    {
        await next(context).ConfigureAwait(false);

        var argument = context.Selection.Field.Arguments[ArgumentName];
        var literal = context.ArgumentLiteral<IValueNode>(ArgumentName);
        if (literal is NullValueNode || context.Result is null || argument.Type.NamedType() is not SortInputType sortType)
        {
            return;
        }

        var query = QueryableFiltering.AsQueryable(context.Result);
        var parameter = Expression.Parameter(query.ElementType, "_s0");
        var keys = new List<(Expression Key, bool Descending)>();
        var items = Resolve(literal, context.Variables) is ListValueNode list ? list.Items : new[] { literal };
        foreach (var item in items)
        {
            CollectKeys(Resolve(item, context.Variables), sortType, parameter, keys, context.Variables);
        }

        var expression = query.Expression;
        for (var i = 0; i < keys.Count; i++)
        {
            var (key, descending) = keys[i];
            var method = i == 0
                ? descending ? nameof(Queryable.OrderByDescending) : nameof(Queryable.OrderBy)
                : descending ? nameof(Queryable.ThenByDescending) : nameof(Queryable.ThenBy);
            expression = Expression.Call(
                typeof(Queryable),
                method,
                new[] { query.ElementType, key.Type },
                expression,
                Expression.Quote(Expression.Lambda(key, parameter)));
        }

        if (keys.Count > 0)
        {
            context.Result = QueryableFiltering.CreateQuery(query, expression);
        }
    };

    private static void CollectKeys(
        IValueNode value,
        SortInputType type,
        Expression instance,
        List<(Expression, bool)> keys,
        IVariableValueCollection variables)
    {
        if (value is not ObjectValueNode obj)
        {
            return;
        }

        foreach (var field in obj.Fields)
        {
            var name = field.Name.Value;
            var fieldValue = Resolve(field.Value, variables);
            if (fieldValue is NullValueNode)
            {
                continue;
            }

            if (!type.Members.TryGetValue(name, out var member))
            {
                throw new GraphQLException($"The sort field `{name}` does not exist on `{type.Name}`.");
            }

            // Nested members are read without null checks, so a null intermediate object in an
            // in-memory list throws once the sorted query runs. HotChocolate adds null checks when
            // sorting in-memory sources.
            var access = Expression.MakeMemberAccess(instance, member);
            switch (type.Fields[name].Type.NamedType())
            {
                case SortInputType nested:
                    CollectKeys(fieldValue, nested, access, keys, variables);
                    break;
                default:
                    var direction = fieldValue switch
                    {
                        EnumValueNode e => e.Value,
                        StringValueNode s => s.Value,
                        _ => throw new GraphQLException($"The sort field `{name}` takes ASC or DESC.")
                    };
                    keys.Add((access, direction == DefaultSortEnumType.Descending));
                    break;
            }
        }
    }

    private static IValueNode Resolve(IValueNode value, IVariableValueCollection variables)
        => value is VariableNode variable && variables.TryGetVariable<IValueNode>(variable.Name.Value, out var literal) && literal != null
            ? literal
            : value is VariableNode ? NullValueNode.Default : value;
}
