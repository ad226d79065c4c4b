/*
 * Fills the claims issued into tokens. It first copies the app id claim from the validated
 * request. When the subject's user id claim parses as an integer, it then adds that claim, the
 * user's rights claims from IUserInfoService, and an allowed-agendas claim built from the
 * subject's agenda claim. The subject claims come from ResourceOwnerPasswordValidator or
 * S3ClaimService, which both place user id and allowed-agendas claims on the subject. Any
 * exception is logged and swallowed, so a failure keeps only the claims issued before it.
 */
using IdentityServer4.Models;
using IdentityServer4.Services;
using Microsoft.Extensions.Logging;
using Sollaren.S3Api.Definition.Extensions;

namespace Sollaren.S3Api.IdentityServer
{
    public class ProfileService : IProfileService
    {
        private readonly IUserInfoService _userInfoService;
        private readonly ILogger<IProfileService> _logger;

        public ProfileService(
            IUserInfoService userInfoService,
            ILogger<IProfileService> logger)
        {
            _userInfoService = userInfoService ?? throw new ArgumentNullException(nameof(userInfoService));
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        /// <summary>
        /// This method is invoked just before tokens are created. Add all claims which should be grant
        /// </summary>
        public Task GetProfileDataAsync(ProfileDataRequestContext context)
        {
            try
            {
                var claimUserId = context.Subject.Claims.GetUserIdClaim();
                var appIdClaim = context.ValidatedRequest.ClientClaims.GetAppIdClaim()!;
                // The app id claim is issued before the user id is checked, so it is present even
                // when every later claim is skipped.
                context.IssuedClaims!.Add(appIdClaim);

                if (int.TryParse(claimUserId.Value, out var userId))
                {
                    context.IssuedClaims!.Add(claimUserId);
                    LogIssuedClaim(claimUserId, userId);

                    foreach (var permissionClaim in _userInfoService.GetRightsClaims(userId))
                    {
                        context.IssuedClaims!.Add(permissionClaim);
                        LogIssuedClaim(permissionClaim, userId);
                    }


                    var allowedAgendasClaim = context.Subject.Claims.GetAllowedAgendasS3ClaimWrapper();
                    // An invalid agendas claim returns early: the user id and rights claims stay
                    // issued, but no allowedAgendas claim is added.
                    if (allowedAgendasClaim.IsNotValid)
                        return Task.CompletedTask;

                    var agendasTypeClaim = _userInfoService.GetClaimAllowedAgendasType(allowedAgendasClaim);
                    context.IssuedClaims!.Add(agendasTypeClaim);
                    LogIssuedClaim(agendasTypeClaim, userId);
                }
                else
                {
                    _logger.LogInformation("Cannot parse userId. Claims not granted");
                }
            }
            catch (Exception ex)
            {
                _logger.LogError("Grant claims error", ex);
            }

            return Task.CompletedTask;
        }

        public Task IsActiveAsync(IsActiveContext context)
        {
            return Task.CompletedTask;
        }

        private void LogIssuedClaim(System.Security.Claims.Claim claim, int userId)
        {
            _logger.LogInformation($"Grant claim {claim.Type}, value:{claim.Value}, userId: {userId}");
        }
    }
}
