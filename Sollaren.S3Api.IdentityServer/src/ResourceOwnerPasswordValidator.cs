/*
 * Checks resource-owner password requests against the Users table. The supplied password first
 * goes through the db context's TranslatePassword, users with that stored value are loaded, and
 * the one whose name equals the supplied user name, ignoring case, is taken. On a match the result
 * carries the user name as subject, plus the user id and allowed-agendas claims from
 * IUserInfoService, which ProfileService reads back from the subject. With no match the result is
 * left as it came in. An exception gives an invalid_request error carrying the exception message.
 */
using IdentityServer4.Models;
using IdentityServer4.Validation;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Sollaren.S3Api.Abstraction;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Definition;
using System.Security.Claims;

namespace Sollaren.S3Api.IdentityServer
{
    public class ResourceOwnerPasswordValidator : IResourceOwnerPasswordValidator
    {
        private readonly IUserInfoService _userInfoService;
        private readonly IS3DbContext _s3DbContext;
        private readonly ILogger<IResourceOwnerPasswordValidator> _logger;

        public ResourceOwnerPasswordValidator(IHttpContextAccessor httpContext, IAppIdService appIdService, 
            IUserInfoService userInfoService, IS3DbContext s3DbContext, ILogger<IResourceOwnerPasswordValidator> logger)
        {

            _userInfoService = userInfoService ?? throw new ArgumentNullException(nameof(userInfoService));
            _s3DbContext = s3DbContext ?? throw new ArgumentNullException (nameof(s3DbContext));
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        public Task ValidateAsync(ResourceOwnerPasswordValidationContext context)
        {
            try
            {
                string password = _s3DbContext.TranslatePassword(context.Password);
                // Only the password filter comes before AsEnumerable, so the ToLower name
                // comparison runs on the loaded rows in memory; for example, a stored name "Admin"
                // matches a supplied "admin".
                var user = _s3DbContext.Users.Where(p => p.Password == password).AsEnumerable()
                    .FirstOrDefault(p => !string.IsNullOrWhiteSpace(p.Name)
                        && !string.IsNullOrWhiteSpace(context.UserName)
                        && p.Name.ToLower() == context.UserName.ToLower());
                if (user != null
                     && !string.IsNullOrWhiteSpace(user.Name)
                     && !string.IsNullOrWhiteSpace(context.UserName) 
                     && user.Name.ToLower() == context.UserName.ToLower())
                {
                        context.Result = new GrantValidationResult(
                        subject: user.Name,
                        authenticationMethod: "password",
                        claims: new Claim[] { _userInfoService.GetUserIdClaim(user), _userInfoService.GetUserAllowedAgendasS3TypeClaim(user) });
                        _logger.LogInformation($"User validated userId: {user.Id}, agendas: {user.Agendas ?? string.Empty}");
                }
            }
            catch (Exception ex)
            {
                _logger.LogError("Validation error: {0}", ex);

                context.Result = new GrantValidationResult(TokenRequestErrors.InvalidRequest, ex.Message);
            }
                return Task.CompletedTask;
        }
    }
}
