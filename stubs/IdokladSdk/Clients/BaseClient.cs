// Stand-in for the invoicing-service SDK (not served here): sends a client's calls as JSON over HTTP and turns the answers into results.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using IdokladSdk.Enums;
using IdokladSdk.Response;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IdokladSdk.Clients
{
    public abstract class BaseClient
    {
        protected BaseClient(ApiContext apiContext)
        {
            ApiContext = apiContext;
        }

        public ApiContext ApiContext { get; }

        public abstract string ResourceUrl { get; }

        protected Task<ApiResult<T>> GetAsync<T>(string url, IDictionary<string, string> query, CancellationToken cancellationToken = default)
        {
            return SendAsync<T>(HttpMethod.Get, url + QueryString(query), null, cancellationToken);
        }

        protected Task<ApiResult<TOut>> PostAsync<TIn, TOut>(string url, TIn model, CancellationToken cancellationToken = default)
        {
            return SendAsync<TOut>(HttpMethod.Post, url, model, cancellationToken);
        }

        protected Task<ApiResult<TOut>> PostAsync<TOut>(string url, CancellationToken cancellationToken = default)
        {
            return SendAsync<TOut>(HttpMethod.Post, url, null, cancellationToken);
        }

        protected Task<ApiResult<TOut>> PutAsync<TIn, TOut>(string url, TIn model, CancellationToken cancellationToken = default)
        {
            return SendAsync<TOut>(HttpMethod.Put, url, model, cancellationToken);
        }

        protected Task<ApiResult<TOut>> PatchAsync<TIn, TOut>(string url, TIn model, CancellationToken cancellationToken = default)
        {
            return SendAsync<TOut>(new HttpMethod("PATCH"), url, model, cancellationToken);
        }

        protected Task<ApiBatchResult<TOut>> PatchAsync<TIn, TOut>(string url, IList<TIn> models, CancellationToken cancellationToken = default)
        {
            return SendBatchAsync<TOut>(new HttpMethod("PATCH"), url, models, cancellationToken);
        }

        protected Task<ApiBatchResult<TOut>> PostAsync<TIn, TOut>(string url, IList<TIn> models, CancellationToken cancellationToken = default)
        {
            return SendBatchAsync<TOut>(HttpMethod.Post, url, models, cancellationToken);
        }

        protected Task<ApiBatchResult<TOut>> DeleteAsync<TOut>(string url, CancellationToken cancellationToken = default)
        {
            return SendBatchAsync<TOut>(HttpMethod.Delete, url, null, cancellationToken);
        }

        internal Task<ApiResult<T>> GetListAsync<T>(string url, IDictionary<string, string> query, CancellationToken cancellationToken)
        {
            return GetAsync<T>(url, query, cancellationToken);
        }

        internal static string QueryString(IDictionary<string, string> query)
        {
            if (query == null || query.Count == 0)
                return "";
            return "?" + string.Join("&", query.Select(q => Uri.EscapeDataString(q.Key) + "=" + Uri.EscapeDataString(q.Value)));
        }

        private async Task<ApiResult<T>> SendAsync<T>(HttpMethod method, string url, object body, CancellationToken cancellationToken)
        {
            var result = new ApiResult<T>();
            using (var response = await ApiContext.SendAsync(method, url, body, cancellationToken).ConfigureAwait(false))
            {
                string json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                result.StatusCode = response.StatusCode;
                result.IsSuccess = response.IsSuccessStatusCode;
                if (result.IsSuccess)
                    result.Data = string.IsNullOrEmpty(json) ? default(T) : JsonConvert.DeserializeObject<T>(json);
                else
                    result.Message = ErrorMessage(json, response);
            }
            ApiContext.ApiResultHandler?.Invoke(result);
            return result;
        }

        private async Task<ApiBatchResult<T>> SendBatchAsync<T>(HttpMethod method, string url, object body, CancellationToken cancellationToken)
        {
            var result = new ApiBatchResult<T>();
            using (var response = await ApiContext.SendAsync(method, url, body, cancellationToken).ConfigureAwait(false))
            {
                string json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (response.IsSuccessStatusCode)
                {
                    result.Results = JsonConvert.DeserializeObject<List<ApiResult<T>>>(json) ?? new List<ApiResult<T>>();
                }
                else
                {
                    // The whole batch was refused: one result carries the service's answer.
                    result.Results.Add(new ApiResult<T> { StatusCode = response.StatusCode, IsSuccess = false, Message = ErrorMessage(json, response) });
                }
            }
            if (result.Results.Count == 0)
                result.Status = BatchResultType.NoResult;
            else if (result.Results.All(r => r.IsSuccess))
                result.Status = BatchResultType.AllOk;
            else if (result.Results.Any(r => r.IsSuccess))
                result.Status = BatchResultType.PartialSuccess;
            else
                result.Status = BatchResultType.AllFailed;
            ApiContext.ApiBatchResultHandler?.Invoke(result);
            return result;
        }

        private static string ErrorMessage(string json, HttpResponseMessage response)
        {
            try
            {
                var message = (string)JObject.Parse(json)["Message"];
                if (!string.IsNullOrEmpty(message))
                    return message;
            }
            catch (JsonException)
            {
            }
            return $"{(int)response.StatusCode} {response.ReasonPhrase}";
        }
    }
}

namespace IdokladSdk.Clients.Interfaces
{
    public interface IEntityList<TList>
    {
        TList List();
    }
}
