// Stand-in for HotChocolate.Types.OffsetPagination (not served here): the schema types of a page
// ({ items, pageInfo { hasNextPage hasPreviousPage }, totalCount }), with HotChocolate's names.
namespace HotChocolate.Types.Pagination;

internal sealed class CollectionSegmentType : ObjectType
{
    private readonly string _name;
    private readonly Type _itemType;
    private readonly bool _includeTotalCount;

    public CollectionSegmentType(string name, Type itemType, bool includeTotalCount)
    {
        _name = name;
        _itemType = itemType;
        _includeTotalCount = includeTotalCount;
    }

    protected override void Configure(IObjectTypeDescriptor descriptor)
    {
        descriptor.Name(_name).Description("A segment of a collection.");

        descriptor.Field("pageInfo")
            .Description("Information to aid in pagination.")
            .Type<NonNullType<CollectionSegmentInfoType>>()
            .Resolve(context => context.Parent<CollectionSegment>().Info);

        descriptor.Field("items")
            .Description("A flattened list of the items.")
            .Type(typeof(ListType<>).MakeGenericType(typeof(NonNullType<>).MakeGenericType(_itemType)))
            .Resolve(context => context.Parent<CollectionSegment>().Items);

        if (_includeTotalCount)
        {
            descriptor.Field("totalCount")
                .Type<NonNullType<IntType>>()
                .Resolve(async context => await context.Parent<CollectionSegment>().GetTotalCountAsync(context.RequestAborted));
        }
    }
}

internal sealed class CollectionSegmentInfoType : ObjectType<CollectionSegmentInfo>
{
    protected override void Configure(IObjectTypeDescriptor<CollectionSegmentInfo> descriptor)
    {
        descriptor.Name("CollectionSegmentInfo").Description("Information about the offset pagination.");
        descriptor.BindFieldsExplicitly();
        descriptor.Field(i => i.HasNextPage).Type<NonNullType<BooleanType>>()
            .Description("Indicates whether more items exist following the set defined by the clients arguments.");
        descriptor.Field(i => i.HasPreviousPage).Type<NonNullType<BooleanType>>()
            .Description("Indicates whether more items exist prior the set defined by the clients arguments.");
    }
}
