/*
 * Reads the agenda GUID from the AgendaId request header of an HTTP context.
 */
using System;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Primitives;

namespace Sollaren.S3Api.GraphQL.Extensions
{
    public static class HttpContextExtensions
    {
        public static bool TryGetAgendaGuid(this HttpContext ctx, out Guid agendaGuid)
        {
            agendaGuid = Guid.Empty;

            // Any of these cases returns false with agendaGuid left as Guid.Empty: a null context,
            // request or header collection, a missing header, or a value that Guid.TryParse
            // rejects.
            if (ctx?.Request?.Headers?.TryGetValue("AgendaId", out StringValues s) == true && Guid.TryParse(s, out agendaGuid))
                return true;

            return false;
        }
    }
}
