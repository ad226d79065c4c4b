/*
 * Defines the OpenID identity resource and one API resource. The client stores call Single() on
 * ApiScopes, so it must keep exactly one entry.
 */
using IdentityServer4.Models;

namespace Sollaren.S3Api.IdentityServer
{
    public static class Config
    {
        public static IEnumerable<IdentityResource> IdentityResources => new IdentityResource[]
        {
            new IdentityResources.OpenId()
        };

        public static IEnumerable<ApiResource> ApiScopes => new[] {
            new ApiResource("s3api", "The public S3 API"),
        };
    }
}
