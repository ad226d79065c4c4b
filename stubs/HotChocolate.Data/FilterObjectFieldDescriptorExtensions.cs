// Stand-in for HotChocolate.Data (not served here): UseFiltering / UseSorting on a field.
using HotChocolate.Data;
using HotChocolate.Data.Filters;
using HotChocolate.Data.Sorting;

namespace HotChocolate.Types;

public static class FilterObjectFieldDescriptorExtensions
{
    /// <summary>
    /// Adds the `where` argument and filters the field's list by it. <typeparamref name="T"/> is a filter input type,
    /// or an entity type whose <see cref="FilterInputType{T}"/> is used.
    /// </summary>
    public static IObjectFieldDescriptor UseFiltering<T>(this IObjectFieldDescriptor descriptor)
    {
        var filterType = typeof(FilterInputType).IsAssignableFrom(typeof(T)) ? typeof(T) : typeof(FilterInputType<T>);
        descriptor.Extend().OnBeforeCreate((context, _) =>
            HotChocolateDataRequestBuilderExtensions.EnsureRegistered(context, HotChocolateDataRequestBuilderExtensions.FilteringKey, "AddFiltering"));
        return descriptor
            .Argument(QueryableFiltering.ArgumentName, a => a.Type(filterType))
            .Use(QueryableFiltering.Middleware);
    }

    /// <summary>
    /// Adds the `order` argument (a list of sort inputs) and orders the field's list by it. <typeparamref name="T"/> is a
    /// sort input type, or an entity type whose <see cref="SortInputType{T}"/> is used.
    /// </summary>
    public static IObjectFieldDescriptor UseSorting<T>(this IObjectFieldDescriptor descriptor)
    {
        var sortType = typeof(SortInputType).IsAssignableFrom(typeof(T)) ? typeof(T) : typeof(SortInputType<T>);
        descriptor.Extend().OnBeforeCreate((context, _) =>
            HotChocolateDataRequestBuilderExtensions.EnsureRegistered(context, HotChocolateDataRequestBuilderExtensions.SortingKey, "AddSorting"));
        return descriptor
            .Argument(QueryableSorting.ArgumentName, a => a.Type(typeof(ListType<>).MakeGenericType(typeof(NonNullType<>).MakeGenericType(sortType))))
            .Use(QueryableSorting.Middleware);
    }
}
