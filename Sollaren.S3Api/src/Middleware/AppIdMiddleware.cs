/*
 * Middleware that reads the current user's app id claim and tags the current request activity with
 * it under "AppId", then passes the request on.
 */
using Microsoft.AspNetCore.Http;
using Sollaren.S3Api.Definition.Extensions;
using System.Threading.Tasks;

namespace Sollaren.S3Api.Middleware
{
    public class AppIdMiddleware
    {
        private readonly RequestDelegate _next;

        public AppIdMiddleware(RequestDelegate next)
        {
            _next = next;
        }

        public Task Invoke(HttpContext context)
        {
            // Null when the user carries no such claim.
            var appId = context.User.Claims.GetAppIdClaim()?.Value;

            System.Diagnostics.Activity.Current.AddTagToRequestActivity("AppId", appId);

            return _next(context);
        }
    }
}
