// Stand-in for the invoicing-service SDK (not served here): results of single and batch calls, pages of lists.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using IdokladSdk.Enums;

namespace IdokladSdk.Response
{
    public class ApiResult
    {
        public HttpStatusCode StatusCode { get; set; }

        public bool IsSuccess { get; set; }

        public string Message { get; set; }
    }

    public class ApiResult<T> : ApiResult
    {
        public T Data { get; set; }
    }

    public class ApiBatchResult
    {
        public BatchResultType Status { get; set; }

        public virtual IEnumerable<ApiResult> GetBaseResults()
        {
            return Enumerable.Empty<ApiResult>();
        }
    }

    public class ApiBatchResult<T> : ApiBatchResult
    {
        public List<ApiResult<T>> Results { get; set; } = new List<ApiResult<T>>();

        public override IEnumerable<ApiResult> GetBaseResults()
        {
            return Results;
        }
    }

    public class Page<T>
    {
        public List<T> Items { get; set; } = new List<T>();

        public int TotalItems { get; set; }

        public int TotalPages { get; set; }
    }
}

namespace IdokladSdk.Response.Extensions
{
    public static class ApiResultExtensions
    {
        /// <summary>Gives the data of a successful result; an unsuccessful one becomes an exception with the service's message.</summary>
        public static T CheckResult<T>(this ApiResult<T> result)
        {
            if (result == null)
                throw new InvalidOperationException("No result.");
            if (!result.IsSuccess)
                throw new InvalidOperationException(string.IsNullOrEmpty(result.Message) ? $"{(int)result.StatusCode} {result.StatusCode}" : result.Message);
            return result.Data;
        }

        public static async Task<T> CheckResult<T>(this Task<ApiResult<T>> task)
        {
            return (await task.ConfigureAwait(false)).CheckResult();
        }
    }
}
