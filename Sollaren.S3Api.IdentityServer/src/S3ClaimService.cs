using IdentityModel;
using IdentityServer4.Models;
using IdentityServer4.Services;
using IdentityServer4.Validation;
using Microsoft.Extensions.Logging;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using System.Security.Claims;

namespace Sollaren.S3Api.IdentityServer
{
    /// <summary>
    /// Extends the default claims service so that a client-credentials token for a client carrying
    /// a "userGuid" claim acts for a stored user. For such a request it loads the user by GUID and
    /// replaces the subject with a new principal. That principal holds sub, auth_time, idp, userId
    /// and the allowed-agendas claim. It then lets the base class build the access token claims
    /// from that subject, while every other request passes through with its subject unchanged.
    /// </summary>
    public class S3ClaimService : DefaultClaimsService
    {
        private readonly IS3DbContext _s3DbContext;
        private readonly IUserInfoService _userInfoService;

        public S3ClaimService(IS3DbContext s3DbContext, IUserInfoService userInfoService, IProfileService profile, ILogger<DefaultClaimsService> logger) : base(profile, logger)
        {
            _s3DbContext = s3DbContext;
            _userInfoService = userInfoService;
        }

        public override Task<IEnumerable<Claim>> GetAccessTokenClaimsAsync(ClaimsPrincipal subject, IdentityServer4.Models.Resources resourceResult, ValidatedRequest request)
        {
            if (request is ValidatedTokenRequest client && client.GrantType == GrantType.ClientCredentials)
            {
                if (client.ClientClaims.Any(c => c.Type == "userGuid"))
                {
                    var claim = client.ClientClaims.FirstOrDefault(c => c.Type == "userGuid")!;
                    // Guid.Parse throws on a malformed value, and an unknown GUID throws below, so
                    // both cases propagate out of token creation instead of issuing a token
                    // without a user.
                    var userGuid = Guid.Parse(claim.Value);
                    var user = _s3DbContext.Users.FirstOrDefault(_ => _.Guid == userGuid);
                    if (user != null)
                    {

                        var agendasClaims = _userInfoService.GetUserAllowedAgendasS3TypeClaim(user);
                        subject = new ClaimsPrincipal(IdentityModel.Identity.Create("basic", new Claim[] {
                               new Claim("sub", user.Name),
                               new Claim("auth_time", DateTime.Now.ToEpochTime().ToString()),
                               new Claim("idp", "local"),
                               new Claim("userId", user.Id.ToString()),
                               agendasClaims,
                            }));
                    }
                    else
                    {
                        throw new InvalidOperationException($"User with GUID {userGuid} not found");
                    }
                }
            }
            return base.GetAccessTokenClaimsAsync(subject, resourceResult, request);
        }
    }

}
