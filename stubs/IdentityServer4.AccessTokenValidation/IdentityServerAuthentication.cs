// Stand-in for IdentityServer4.AccessTokenValidation (not served): AddIdentityServerAuthentication validates the token service's JWT access tokens with JwtBearer.
using IdentityServer4.AccessTokenValidation;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.JwtBearer;

namespace IdentityServer4.AccessTokenValidation
{
    public class IdentityServerAuthenticationOptions
    {
        /// <summary>Base address of the token service; its discovery document gives the issuer and signing keys.</summary>
        public string Authority { get; set; }

        public bool RequireHttpsMetadata { get; set; } = true;
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class IdentityServerAuthenticationExtensions
    {
        /// <summary>
        /// Bearer scheme ("Bearer") checking signature, issuer and lifetime against the authority's discovery document;
        /// no API name is given, so the audience is not checked.
        /// </summary>
        public static AuthenticationBuilder AddIdentityServerAuthentication(this AuthenticationBuilder builder, Action<IdentityServerAuthenticationOptions> configureOptions)
        {
            var options = new IdentityServerAuthenticationOptions();
            configureOptions(options);

            return builder.AddJwtBearer(JwtBearerDefaults.AuthenticationScheme, jwt =>
            {
                jwt.Authority = options.Authority;
                jwt.RequireHttpsMetadata = options.RequireHttpsMetadata;
                jwt.TokenValidationParameters.ValidateAudience = false;
            });
        }
    }
}
