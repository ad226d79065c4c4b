// Stand-in for HotChocolate.Data (not served here): applies the `where` argument to the resolver's result as Queryable.Where.
using System.Collections;
using System.Linq.Expressions;
using HotChocolate.Language;
using HotChocolate.Resolvers;
using HotChocolate.Types;

namespace HotChocolate.Data.Filters;

internal static class QueryableFiltering
{
    public const string ArgumentName = "where";

    public static FieldMiddleware Middleware => next => async context =>
    {
        await next(context).ConfigureAwait(false);

        var argument = context.Selection.Field.Arguments[ArgumentName];
        var literal = context.ArgumentLiteral<IValueNode>(ArgumentName);
        if (literal is NullValueNode || context.Result is null || argument.Type.NamedType() is not FilterInputType filterType)
        {
            return;
        }

        var query = AsQueryable(context.Result);
        var parameter = Expression.Parameter(query.ElementType, "_s0");
        var body = new FilterExpressionBuilder(context.Variables).Build(literal, filterType, parameter);
        if (body == null)
        {
            return;
        }

        var predicate = Expression.Lambda(body, parameter);
        context.Result = CreateQuery(query, Expression.Call(
            typeof(Queryable),
            nameof(Queryable.Where),
            new[] { query.ElementType },
            query.Expression,
            Expression.Quote(predicate)));
    };

    private static readonly System.Reflection.MethodInfo GenericCreateQuery = typeof(IQueryProvider).GetMethods()
        .Single(m => m.Name == nameof(IQueryProvider.CreateQuery) && m.IsGenericMethodDefinition);

    /// <summary>Composes through the provider's generic CreateQuery, the one LINQ itself calls (some providers offer only it).</summary>
    internal static IQueryable CreateQuery(IQueryable query, Expression expression)
    {
        try
        {
            return (IQueryable)GenericCreateQuery.MakeGenericMethod(query.ElementType).Invoke(query.Provider, new object[] { expression })!;
        }
        catch (System.Reflection.TargetInvocationException e) when (e.InnerException != null)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            throw;
        }
    }

    internal static IQueryable AsQueryable(object result)
    {
        if (result is IQueryable queryable)
        {
            return queryable;
        }

        if (result is IEnumerable enumerable)
        {
            return enumerable.AsQueryable();
        }

        throw new GraphQLException($"Filtering and sorting need a list result, not `{result.GetType().Name}`.");
    }
}
