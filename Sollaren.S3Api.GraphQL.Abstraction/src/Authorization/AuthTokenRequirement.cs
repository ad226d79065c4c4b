/*
 * An empty marker requirement that AuthTokenHandler satisfies for any authenticated user.
 */
using Microsoft.AspNetCore.Authorization;

namespace Sollaren.S3Api.GraphQL.Abstraction.Authorization
{
    public class AuthTokenRequirement : IAuthorizationRequirement
    {
    }
}
