// Stand-in for the invoicing-service SDK (not served here): a list request with paging, filter and sort, sent as query parameters.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IdokladSdk.Clients;
using IdokladSdk.Requests.Core.Modifiers.Filters.Common;
using IdokladSdk.Requests.Core.Modifiers.Sort;
using IdokladSdk.Response;

namespace IdokladSdk.Requests.Core
{
    public abstract class BaseList<TList, TClient, TGetModel, TFilter, TSort>
        where TList : BaseList<TList, TClient, TGetModel, TFilter, TSort>
        where TClient : BaseClient
        where TFilter : new()
        where TSort : new()
    {
        private int? _page;
        private int? _pageSize;
        private FilterExpressionBase _filter;
        private readonly List<SortExpression> _sorts = new List<SortExpression>();

        protected BaseList(TClient client)
        {
            Client = client;
        }

        protected TClient Client { get; }

        /// <summary>Name of the list endpoint under the client's resource; empty for the resource itself.</summary>
        protected virtual string ListName { get; set; } = "";

        /// <summary>Extra query parameters a list adds (e.g. a document type).</summary>
        protected Dictionary<string, string> Parameters { get; } = new Dictionary<string, string>();

        public TList Page(int page)
        {
            _page = page;
            return (TList)this;
        }

        public TList PageSize(int pageSize)
        {
            _pageSize = pageSize;
            return (TList)this;
        }

        /// <summary>A filter that gives null adds no condition.</summary>
        public TList Filter(Func<TFilter, FilterExpressionBase> filter)
        {
            var expression = filter(new TFilter());
            if (expression != null)
                _filter = _filter == null ? expression : _filter & expression;
            return (TList)this;
        }

        public TList Sort(Func<TSort, SortExpression> sort)
        {
            _sorts.Add(sort(new TSort()));
            return (TList)this;
        }

        public Task<ApiResult<Page<TGetModel>>> GetAsync(CancellationToken cancellationToken = default)
        {
            string url = string.IsNullOrEmpty(ListName) ? Client.ResourceUrl : Client.ResourceUrl + "/" + ListName;
            return Client.GetListAsync<Page<TGetModel>>(url, Query(), cancellationToken);
        }

        /// <summary>Gets the page and gives each item through the selector.</summary>
        public async Task<ApiResult<Page<TResult>>> GetAsync<TResult>(Func<TGetModel, TResult> selector, CancellationToken cancellationToken = default)
        {
            var result = await GetAsync(cancellationToken).ConfigureAwait(false);
            var page = result.Data == null ? null : new Page<TResult>
            {
                Items = result.Data.Items.Select(selector).ToList(),
                TotalItems = result.Data.TotalItems,
                TotalPages = result.Data.TotalPages
            };
            return new ApiResult<Page<TResult>> { Data = page, IsSuccess = result.IsSuccess, StatusCode = result.StatusCode, Message = result.Message };
        }

        private Dictionary<string, string> Query()
        {
            var query = new Dictionary<string, string>(Parameters);
            if (_page.HasValue)
                query["page"] = _page.Value.ToString();
            if (_pageSize.HasValue)
                query["pagesize"] = _pageSize.Value.ToString();
            if (_filter != null)
                query["filter"] = _filter.ToJson().ToString(Newtonsoft.Json.Formatting.None);
            if (_sorts.Count > 0)
                query["sort"] = string.Join(",", _sorts.Select(s => s.ToString()));
            return query;
        }
    }
}

namespace IdokladSdk.Requests.Core.Extensions
{
    public static class DateTimeExtensions
    {
        /// <summary>Marks the value as UTC without shifting it.</summary>
        public static DateTime SetKindUtc(this DateTime dateTime)
        {
            return DateTime.SpecifyKind(dateTime, DateTimeKind.Utc);
        }
    }
}
