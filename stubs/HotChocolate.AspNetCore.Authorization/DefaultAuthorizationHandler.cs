// Stand-in for HotChocolate.AspNetCore.Authorization (not served here): decides each @authorize directive with
// ASP.NET Core's IAuthorizationService, the resolver context (or, for request-level rules, the authorization
// context) as resource, so that the application's authorization handlers run; what they throw reaches the result.
using System.Security.Claims;
using HotChocolate.Authorization;
using HotChocolate.Resolvers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.DependencyInjection;
using IAuthorizationHandler = HotChocolate.Authorization.IAuthorizationHandler;
using AuthorizationContext = HotChocolate.Authorization.AuthorizationContext;

namespace HotChocolate.AspNetCore.Authorization;

internal sealed class DefaultAuthorizationHandler : IAuthorizationHandler
{
    public ValueTask<AuthorizeResult> AuthorizeAsync(
        IMiddlewareContext context,
        AuthorizeDirective directive,
        CancellationToken cancellationToken = default)
        => AuthorizeAsync(context.Services, context.ContextData, context, directive);

    public async ValueTask<AuthorizeResult> AuthorizeAsync(
        AuthorizationContext context,
        IReadOnlyList<AuthorizeDirective> directives,
        CancellationToken cancellationToken = default)
    {
        foreach (var directive in directives)
        {
            var result = await AuthorizeAsync(context.Services, context.ContextData, context, directive).ConfigureAwait(false);
            if (result != AuthorizeResult.Allowed)
            {
                return result;
            }
        }

        return AuthorizeResult.Allowed;
    }

    private static async ValueTask<AuthorizeResult> AuthorizeAsync(
        IServiceProvider services,
        IDictionary<string, object?> contextData,
        object resource,
        AuthorizeDirective directive)
    {
        var user = contextData.TryGetValue(nameof(ClaimsPrincipal), out var value) && value is ClaimsPrincipal principal
            ? principal
            : new ClaimsPrincipal(new ClaimsIdentity());
        var authenticated = user.Identities.Any(i => i.IsAuthenticated);

        if (directive.Roles is { Count: > 0 } roles && !roles.Any(user.IsInRole))
        {
            return authenticated ? AuthorizeResult.NotAllowed : AuthorizeResult.NotAuthenticated;
        }

        var policyProvider = services.GetRequiredService<IAuthorizationPolicyProvider>();
        AuthorizationPolicy? policy;
        if (string.IsNullOrEmpty(directive.Policy))
        {
            if (directive.Roles is { Count: > 0 })
            {
                return AuthorizeResult.Allowed;
            }

            policy = await policyProvider.GetDefaultPolicyAsync().ConfigureAwait(false);
            if (policy == null)
            {
                return AuthorizeResult.NoDefaultPolicy;
            }
        }
        else
        {
            policy = await policyProvider.GetPolicyAsync(directive.Policy).ConfigureAwait(false);
            if (policy == null)
            {
                return AuthorizeResult.PolicyNotFound;
            }
        }

        var authorizationService = services.GetRequiredService<IAuthorizationService>();
        var result = await authorizationService.AuthorizeAsync(user, resource, policy).ConfigureAwait(false);

        if (result.Succeeded)
        {
            return AuthorizeResult.Allowed;
        }

        return authenticated ? AuthorizeResult.NotAllowed : AuthorizeResult.NotAuthenticated;
    }
}
