/*
 * Abstract paging fields for derived response types: current page number, page count, page size
 * and next page. All are longs and read 0 when absent.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Base;

public abstract class PagedResults
{
    [JsonPropertyName("pageNumber")]
    public long PageNumber { get; set; }
    
    [JsonPropertyName("pageCount")]
    public long PageCount { get; set; }
    
    [JsonPropertyName("pageSize")]
    public long PageSize { get; set; }
    
    [JsonPropertyName("nextPage")]
    public long NextPage { get; set; }
}
