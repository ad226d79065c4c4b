/*
 * A response formatter that turns authorization error codes in a GraphQL result into HTTP status
 * codes, falling back to the base formatter's choice otherwise.
 */
using System.Linq;
using System.Net;
using HotChocolate.AspNetCore.Serialization;
using HotChocolate.Execution;

namespace Sollaren.S3Api.GraphQL.Abstraction.Formatters
{
    public class AuthHttpResponseFormatter : DefaultHttpResponseFormatter
    {
        public AuthHttpResponseFormatter() : base(false, null)
        {
        }

        protected override HttpStatusCode OnDetermineStatusCode(IOperationResult result, FormatInfo format, HttpStatusCode? proposedStatusCode)
        {
            // This check runs first, so a result that carries both an unauthenticated code and a
            // forbidden code gets 401.
            if (result.Errors?.Any(p => p.Code == "AUTH_NOT_AUTHENTICATED") == true)
                return HttpStatusCode.Unauthorized;

            if (result.Errors?.Any(p => p.Code == "AUTH_NOT_AUTHORIZED" || p.Code == "AUTH_INSUFFICIENT_RIGHTS" || p.Code == "INVALID_LICENSE") == true)
                return HttpStatusCode.Forbidden;

            return base.OnDetermineStatusCode(result, format, proposedStatusCode);
        }
    }
}
