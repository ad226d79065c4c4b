/*
 * A requirement built from an EntityPolicy, copying its claim type and allowed values so that
 * AuthorizedClaimsHandler can check the user's claim against them.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Authorization;

namespace Sollaren.S3Api.GraphQL.Abstraction.Authorization
{
    public class AuthorizedClaimsRequirement : IAuthorizationRequirement
    {
        public AuthorizedClaimsRequirement(EntityPolicy entityPolicy)
        {
            Claim = entityPolicy.Claim;
            AllowedClaimValues = entityPolicy.AllowedClaimValues;
        }

        public string Claim { get; }
        public IEnumerable<string> AllowedClaimValues {get;}
    }
}
