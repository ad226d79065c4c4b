/*
 * An authorization handler, checked against a HotChocolate resolver context, that passes its
 * requirement for any authenticated user. For anyone else it throws a GraphQL error with the code
 * AUTH_NOT_AUTHENTICATED, which AuthHttpResponseFormatter turns into HTTP 401.
 */
using System.Threading.Tasks;
using HotChocolate;
using HotChocolate.AspNetCore;
using HotChocolate.Resolvers;
using Microsoft.AspNetCore.Authorization;

namespace Sollaren.S3Api.GraphQL.Abstraction.Authorization
{
    public class AuthTokenHandler : AuthorizationHandler<AuthTokenRequirement, IResolverContext>
    {
        protected override Task HandleRequirementAsync(AuthorizationHandlerContext context, AuthTokenRequirement requirement, IResolverContext resource)
        {
            if(!context.User.Identity.IsAuthenticated)
            {
                // Throwing, rather than leaving the requirement unmet, puts the error code into
                // the GraphQL response.
                throw new GraphQLRequestException(ErrorBuilder.New()
                    .SetMessage($"To access this resource, you have to send valid Access token of Bearer type.")
                    .SetCode(ErrorCodes.Authentication.NotAuthenticated)
                    .Build());
            }
            context.Succeed(requirement);
            return Task.CompletedTask;
        }
    }
}
