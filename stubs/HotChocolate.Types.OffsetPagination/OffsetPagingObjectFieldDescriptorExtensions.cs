// Stand-in for HotChocolate.Types.OffsetPagination (not served here): UseOffsetPaging adds `skip` and `take`,
// pages the field's list (Skip/Take on its IQueryable) and returns a collection segment; PagingOptions
// (default and maximum page size, total count) come from the schema (SetPagingOptions) unless given here.
using System.Collections;
using System.Linq.Expressions;
using HotChocolate.Language;
using HotChocolate.Resolvers;
using HotChocolate.Types.Descriptors;
using HotChocolate.Types.Pagination;

namespace HotChocolate.Types;

public static class OffsetPagingObjectFieldDescriptorExtensions
{
    public static IObjectFieldDescriptor UseOffsetPaging<TSchemaType>(this IObjectFieldDescriptor descriptor, PagingOptions? options = null)
        where TSchemaType : class, IOutputType
    {
        var pagingOptions = options ?? new PagingOptions();

        descriptor
            .Argument("skip", a => a.Type<IntType>())
            .Argument("take", a => a.Type<IntType>());

        descriptor.Extend().OnBeforeCreate((context, definition) =>
        {
            pagingOptions = PagingHelper.GetPagingOptions(context, options);
            var segmentName = char.ToUpperInvariant(definition.Name[0]) + definition.Name.Substring(1) + "CollectionSegment";
            var includeTotalCount = pagingOptions.IncludeTotalCount ?? false;
            definition.Type = TypeReference.Create(
                new NamedTypeNode(segmentName),
                TypeContext.Output,
                factory: _ => new CollectionSegmentType(segmentName, typeof(TSchemaType), includeTotalCount));
        });

        return descriptor.Use(next => async context =>
        {
            await next(context).ConfigureAwait(false);

            if (context.Result is null or CollectionSegment)
            {
                return;
            }

            var skip = context.ArgumentValue<int?>("skip") ?? 0;
            var take = context.ArgumentValue<int?>("take") ?? pagingOptions.DefaultPageSize ?? PagingDefaults.DefaultPageSize;
            var maxPageSize = pagingOptions.MaxPageSize ?? PagingDefaults.MaxPageSize;

            if (skip < 0 || take < 0)
            {
                throw new GraphQLException(ErrorBuilder.New()
                    .SetMessage("The arguments `skip` and `take` must not be negative.")
                    .SetCode(ErrorCodes.Paging.MinPaginationItems)
                    .SetPath(context.Path)
                    .Build());
            }

            if (take > maxPageSize)
            {
                throw new GraphQLException(ErrorBuilder.New()
                    .SetMessage($"The maximum allowed items per page were exceeded (the maximum is {maxPageSize}).")
                    .SetCode(ErrorCodes.Paging.MaxPaginationItems)
                    .SetPath(context.Path)
                    .Build());
            }

            var query = AsQueryable(context.Result);
            var page = query.Expression;
            if (skip > 0)
            {
                page = Expression.Call(typeof(Queryable), nameof(Queryable.Skip), new[] { query.ElementType }, page, Expression.Constant(skip));
            }

            // One item more than asked tells whether a next page exists.
            page = Expression.Call(typeof(Queryable), nameof(Queryable.Take), new[] { query.ElementType }, page, Expression.Constant(take + 1));

            var items = new List<object>();
            // The page is read by synchronous enumeration here, whereas HotChocolate's queryable
            // paging executes the query asynchronously.
            foreach (var item in CreateQuery(query, page))
            {
                items.Add(item);
            }

            var hasNextPage = items.Count > take;
            if (hasNextPage)
            {
                items.RemoveAt(items.Count - 1);
            }

            // This count ignores the cancellation token it is given and runs synchronously,
            // whereas HotChocolate passes the token on to the count it runs.
            context.Result = new CollectionSegment(
                items,
                new CollectionSegmentInfo(hasNextPage, skip > 0),
                _ => new ValueTask<int>(query.Provider.Execute<int>(
                    Expression.Call(typeof(Queryable), nameof(Queryable.Count), new[] { query.ElementType }, query.Expression))));
        });
    }

    private static readonly System.Reflection.MethodInfo GenericCreateQuery = typeof(IQueryProvider).GetMethods()
        .Single(m => m.Name == nameof(IQueryProvider.CreateQuery) && m.IsGenericMethodDefinition);

    /// <summary>Composes through the provider's generic CreateQuery, the one LINQ itself calls (some providers offer only it).</summary>
    private static IQueryable CreateQuery(IQueryable query, Expression expression)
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

    private static IQueryable AsQueryable(object result) => result switch
    {
        IQueryable queryable => queryable,
        IEnumerable enumerable => enumerable.AsQueryable(),
        _ => throw new GraphQLException($"Paging needs a list result, not `{result.GetType().Name}`.")
    };
}
