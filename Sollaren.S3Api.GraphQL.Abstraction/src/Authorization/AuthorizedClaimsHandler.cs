/*
 * Checks one named claim against the values that an AuthorizedClaimsRequirement allows. The user's
 * first claim of that type must exist, and its value must be one of AllowedClaimValues. A missing
 * claim throws with AUTH_INSUFFICIENT_CLAIMS, and a disallowed value throws with
 * AUTH_INSUFFICIENT_RIGHTS, which the formatter maps to HTTP 403; otherwise the requirement
 * succeeds.
 */
using System.Linq;
using System.Threading.Tasks;
using HotChocolate;
using HotChocolate.AspNetCore;
using HotChocolate.Resolvers;
using Microsoft.AspNetCore.Authorization;

namespace Sollaren.S3Api.GraphQL.Abstraction.Authorization
{
    public class AuthorizedClaimsHandler : AuthorizationHandler<AuthorizedClaimsRequirement, IResolverContext>
    {
        protected override Task HandleRequirementAsync(AuthorizationHandlerContext context, AuthorizedClaimsRequirement requirement, IResolverContext resolverContext)
        {
            // vyhledani prava u usera       
            string requiredClaim = requirement.Claim;
            // Only the first claim of this type is checked; any further claims of the same type
            // are ignored.
            var claim = context.User.Claims.FirstOrDefault(p => p.Type == requiredClaim);
            
            if(claim == null)
            {
                throw new GraphQLRequestException(ErrorBuilder.New()
                    .SetMessage($"To access this resource, claim '{requiredClaim}' is required")
                    .SetCode(ErrorCodes.Authentication.InsufficientClaims)
                    .Build());
            }
            
            var userClaimValue = claim.Value;

            // LINQ Contains compares strings with ordinal, case-sensitive equality.
            if(!requirement.AllowedClaimValues.Contains(userClaimValue))
            {
                throw new GraphQLRequestException(ErrorBuilder.New()
                    .SetMessage($"Issuficient rights for claim '{requiredClaim}'. Required right is '{string.Join(",", requirement.AllowedClaimValues)}'")
                    .SetCode(ErrorCodes.Authentication.InsufficientRights)
                    .Build());
            }

            context.Succeed(requirement);

            return Task.CompletedTask;
        }
    }
}
