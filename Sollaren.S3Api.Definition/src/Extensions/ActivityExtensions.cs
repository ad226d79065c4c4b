/*
 * Tags the ASP.NET Core incoming request activity from any nested activity by walking up its
 * parents; if no such ancestor exists, the tag is dropped.
 */
using System.Diagnostics;

namespace Sollaren.S3Api.Definition.Extensions
{
    public static class ActivityExtensions
    {
        public static void AddTagToRequestActivity(this Activity activity, string key, object value)
        {
            while (activity != null && (activity.Kind != ActivityKind.Server || activity.OperationName != "Microsoft.AspNetCore.Hosting.HttpRequestIn"))
                activity = activity.Parent;

            activity?.AddTag(key, value);
        }
    }
}
