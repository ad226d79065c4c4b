/*
 * A marker requirement for AuthorizedAgendaHandler; Policy returns the class name for use as the
 * policy name.
 */
using Microsoft.AspNetCore.Authorization;

namespace Sollaren.S3Api.GraphQL.Abstraction.Authorization
{
    public class AuthorizedAgendaRequirement : IAuthorizationRequirement
    {
        public static string Policy => nameof(AuthorizedAgendaRequirement);
    }
}
