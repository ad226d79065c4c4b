/*
 * Runs as an extra check on every token request. It reads the AppId query parameter from the
 * current HTTP request, has IAppIdService decode it, and adds the decoded value to the validated
 * request as an "appId" client claim. A missing, empty or undecodable AppId marks the result as an
 * error and returns at once, so no claim is added. ProfileService later reads an app id claim back
 * from these client claims through GetAppIdClaim.
 */
using IdentityServer4.Validation;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Sollaren.S3Api.Abstraction;
using System.Security.Claims;

namespace Sollaren.S3Api.IdentityServer
{
    public class AppIdRequestValidator : ICustomTokenRequestValidator
    {
        private readonly IHttpContextAccessor _httpContext;
        private readonly IAppIdService _appIdService;
        private readonly ILogger<AppIdRequestValidator> _logger;

        public AppIdRequestValidator(IHttpContextAccessor httpContext, IAppIdService appIdService, ILogger<AppIdRequestValidator> logger)
        {
            _appIdService = appIdService ?? throw new ArgumentNullException(nameof(appIdService));
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));

            _httpContext = httpContext ?? throw new ArgumentNullException(nameof(httpContext));
        }

        public Task ValidateAsync(CustomTokenRequestValidationContext context)
        {
            // A query key can carry several values; only the first one is used below.
            if (!_httpContext.HttpContext.Request.Query.TryGetValue("AppId", out var values))
            {
                _logger.LogError("AppId is required as http query parameter");
                context.Result.IsError = true;
                context.Result.Error = "AppId is required as http query parameter";

                return Task.CompletedTask;
            }

            string? appId = values.FirstOrDefault();
            if (string.IsNullOrEmpty(appId))
            {
                _logger.LogError("AppId is is empty");
                context.Result.IsError = true;
                context.Result.Error = "AppId is is empty";
                return Task.CompletedTask;
            }

            if (!_appIdService.TryDecodeAppId(appId, out var value))
            {
                _logger.LogError("AppId is not valid");
                context.Result.IsError = true;
                context.Result.Error = "AppId is not valid";
                return Task.CompletedTask;
            }

            // The claim holds the decoded value, not the raw query string.
            Claim appIdClaim = new("appId", value);
            context.Result.ValidatedRequest.ClientClaims.Add(appIdClaim);

            return Task.CompletedTask;
        }
    }

}
