// Stand-in for HotChocolate.Types.OffsetPagination (not served here): one page of a list, its page info and its total count.
namespace HotChocolate.Types.Pagination;

public class CollectionSegment
{
    private readonly Func<CancellationToken, ValueTask<int>> _getTotalCount;

    public CollectionSegment(IReadOnlyCollection<object> items, CollectionSegmentInfo info, Func<CancellationToken, ValueTask<int>> getTotalCount)
    {
        Items = items;
        Info = info;
        _getTotalCount = getTotalCount;
    }

    public IReadOnlyCollection<object> Items { get; }

    public CollectionSegmentInfo Info { get; }

    public ValueTask<int> GetTotalCountAsync(CancellationToken cancellationToken) => _getTotalCount(cancellationToken);
}

public class CollectionSegmentInfo
{
    public CollectionSegmentInfo(bool hasNextPage, bool hasPreviousPage)
    {
        HasNextPage = hasNextPage;
        HasPreviousPage = hasPreviousPage;
    }

    public bool HasNextPage { get; }

    public bool HasPreviousPage { get; }
}
