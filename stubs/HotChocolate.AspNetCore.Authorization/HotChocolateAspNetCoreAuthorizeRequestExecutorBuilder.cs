// Stand-in for HotChocolate.AspNetCore.Authorization (not served here): AddAuthorization() on the GraphQL server.
using HotChocolate.AspNetCore.Authorization;
using HotChocolate.Execution.Configuration;

namespace Microsoft.Extensions.DependencyInjection;

public static class HotChocolateAspNetCoreAuthorizeRequestExecutorBuilder
{
    /// <summary>
    /// Adds the @authorize directive and decides it with ASP.NET Core authorization (policies, roles, the default policy).
    /// </summary>
    public static IRequestExecutorBuilder AddAuthorization(this IRequestExecutorBuilder builder)
    {
        builder.Services.AddAuthorizationCore();
        builder.AddAuthorizationHandler<DefaultAuthorizationHandler>();
        return builder;
    }
}
