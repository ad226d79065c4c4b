using System.Collections.Generic;

namespace Sollaren.BankAgregator.Providers.Clients.Base.Basic;

/// <summary>
/// One page of items, with whether and where the next page is, as GetAllPagesAsync follows.
/// </summary>
public record PageResult<TResult> where TResult : class
{
    public bool HasNextPage { get; set; }
    public long NextPage { get; set; }
    public IEnumerable<TResult> Result { get; set; }
}
