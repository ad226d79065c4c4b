/*
 * Builds the user-related claims used by ResourceOwnerPasswordValidator, ProfileService and
 * S3ClaimService from IS3DbContext data. The user id and allowed-agendas claims come straight from
 * the user record, and rights claims come from the Rights table. The allowedAgendas claim turns
 * the subject's agenda selection into a JSON array of agenda GUIDs.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Definition;
using System.Security.Claims;
using System.Text.Json;

namespace Sollaren.S3Api.IdentityServer
{
    public interface IUserInfoService
    {
        /// <summary>
        /// Return rights for a user
        /// </summary>
        IEnumerable<Claim> GetRightsClaims(int userId);

        /// <summary>
        /// IUser to Claims
        /// </summary>
        Claim GetUserAllowedAgendasS3TypeClaim(IUser user);

        /// <summary>
        /// IUser to Claims
        /// </summary>
        Claim GetUserIdClaim(IUser user);

        /// <summary>
        ///  Returns agendas user acces set to a approppriate s3 type claim (contains claim's value)
        /// </summary>
        Claim GetClaimAllowedAgendasType(AllowedAgendaExtClaimWrapper agendasClaim);
    }


    public class UserInfoService : IUserInfoService
    {
        private readonly IS3DbContext _s3DbContext;

        public UserInfoService(IS3DbContext s3DbContext)
        {
            _s3DbContext = s3DbContext ?? throw new ArgumentNullException(nameof(s3DbContext));
        }

        public Claim GetUserAllowedAgendasS3TypeClaim(IUser user)
        {
            // A user with no Agendas value still gets the claim, with an empty string as its
            // value.
            return new Claim("allowedAgendasS3", user.Agendas ?? string.Empty);
        }

        public Claim GetUserIdClaim(IUser user)
        {
            return new Claim("userId", user.Id.ToString());
        }

        public IEnumerable<Claim> GetRightsClaims(int userId)
        {
            var rights = _s3DbContext.Rights.Where(p => p.UserId == userId);
            foreach (var right in rights)
            {
                // A right is issued only when its name is in WellKnownRights.All and it converts
                // to a non-null claim; other rights are skipped silently. The query runs lazily,
                // when the caller enumerates the result.
                if (WellKnownRights.All.Contains(right.Name) && right.TryConvertToClaim(out var outClaim) && outClaim != null)
                {
                    yield return outClaim;
                }
            }
        }

        public Claim GetClaimAllowedAgendasType(AllowedAgendaExtClaimWrapper agendasClaim)
        {
            if (agendasClaim.IsNotValid)
            {
                throw new Exception("AgendasClaim is not valid");
            }

            // All agendas are loaded. When all are allowed, every GUID is serialized; otherwise
            // only agendas whose Ext the wrapper contains are kept. For example, a selection
            // matching two of five agendas gives a two-element array, and no match gives an empty
            // one.
            var availableAgendas = _s3DbContext.Agendas.ToArray();
            var agendasResultValue = string.Empty;

            if (agendasClaim.AllAlowed)
            {
                agendasResultValue = System.Text.Json.JsonSerializer.Serialize(availableAgendas.Select(c => c.Guid));
            }
            else
            {
                agendasResultValue = System.Text.Json.JsonSerializer.Serialize(availableAgendas.Where(c => agendasClaim.Contains(c.Ext)).Select(c => c.Guid));
            }

            return new Claim("allowedAgendas", agendasResultValue);
        }
    }
}
