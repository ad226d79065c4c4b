// Stand-in for HotChocolate.Data (not served here): the sort direction enum (ASC, DESC), named SortEnumType as in HotChocolate.
using HotChocolate.Types;

namespace HotChocolate.Data.Sorting;

public class DefaultSortEnumType : EnumType
{
    internal const string Ascending = "ASC";
    internal const string Descending = "DESC";

    protected override void Configure(IEnumTypeDescriptor descriptor)
    {
        descriptor.Name("SortEnumType");
        descriptor.Value(Ascending).Name(Ascending);
        descriptor.Value(Descending).Name(Descending);
    }
}
