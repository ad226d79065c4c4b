// Stand-in for HotChocolate.Data (not served here): AddFiltering / AddSorting switch filtering and sorting on for a schema;
// a field that uses them in a schema without them fails the schema build, as with HotChocolate.
using HotChocolate.Execution.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace HotChocolate.Data;

public static class HotChocolateDataRequestBuilderExtensions
{
    internal const string FilteringKey = "HotChocolate.Data.Filtering";
    internal const string SortingKey = "HotChocolate.Data.Sorting";

    public static IRequestExecutorBuilder AddFiltering(this IRequestExecutorBuilder builder)
        => builder.ConfigureSchema(s => s.SetContextData(FilteringKey, true));

    public static IRequestExecutorBuilder AddSorting(this IRequestExecutorBuilder builder)
        => builder.ConfigureSchema(s => s.SetContextData(SortingKey, true));

    internal static void EnsureRegistered(HotChocolate.Types.Descriptors.IDescriptorContext context, string key, string method)
    {
        if (!context.ContextData.ContainsKey(key))
        {
            throw new SchemaException(SchemaErrorBuilder.New()
                .SetMessage($"Fields use {key.Substring(key.LastIndexOf('.') + 1).ToLowerInvariant()}, but the schema has no `{method}()`.")
                .Build());
        }
    }
}
