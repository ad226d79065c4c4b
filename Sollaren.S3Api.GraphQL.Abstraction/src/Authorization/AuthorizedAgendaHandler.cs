/*
 * Authorizes access to one agenda. It reads the user's allowed-agendas claim through
 * GetAllowedAgendasClaimWrapper. It takes the agenda id that must already be in the resolver
 * context's ContextData under "AgendaId". It succeeds only when the wrapper allows all agendas or
 * contains that id. Every failure throws a GraphQLRequestException with an error code instead of
 * leaving the requirement unmet.
 */
using HotChocolate.Resolvers;
using HotChocolate.AspNetCore;
using HotChocolate;
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Sollaren.S3Api.Definition.Extensions;

namespace Sollaren.S3Api.GraphQL.Abstraction.Authorization
{
    public class AuthorizedAgendaHandler : AuthorizationHandler<AuthorizedAgendaRequirement, IResolverContext>
    {
        protected override Task HandleRequirementAsync(AuthorizationHandlerContext context, AuthorizedAgendaRequirement requirement, IResolverContext resolverContext)
        {
            var allowedAgendaWrapper = context.User.Claims.GetAllowedAgendasClaimWrapper();
            
            // A missing or unreadable claim is rejected before the agenda id is looked at.
            if(allowedAgendaWrapper.IsNotValid)
            {
                throw new GraphQLRequestException(ErrorBuilder.New()
                    .SetMessage($"Cannot authorize required agenda. User claim not found.")
                    .SetCode(ErrorCodes.Authentication.InvalidClaims)
                    .Build());
            }

            // vyhledani agendy v parametru query/mutation
            if (resolverContext.ContextData.TryGetValue("AgendaId", out var agendaId) && agendaId is string agendaIdStr && Guid.TryParse(agendaIdStr, out Guid agendaGuid) && agendaGuid != Guid.Empty)
            {
                // This is reached only when ContextData holds a string that parses to a non-empty
                // Guid; a value stored as a boxed Guid rather than a string falls to the else
                // branch.
                if (allowedAgendaWrapper.AllAlowed || allowedAgendaWrapper.Contains(agendaGuid))
                {
                    context.Succeed(requirement);
                }
                else
                {
                    throw new GraphQLRequestException(ErrorBuilder.New()
                        .SetMessage($"User does not have rights for agenda '{agendaGuid}'.")
                        .SetCode(ErrorCodes.Authentication.NotAuthorized)
                        .Build());
                }
            }
            else
            {
                // A missing, non-string, unparsable or empty id ends here with the
                // AUTH_NOT_AUTHENTICATED code, which the response formatter maps to HTTP 401.
                throw new GraphQLRequestException(ErrorBuilder.New()
                    .SetMessage($"Cannot authorize required agenda. AgendaId is missing.")
                    .SetCode(ErrorCodes.Authentication.NotAuthenticated)
                    .Build());
            }

            return Task.CompletedTask;
        }
    }
}
