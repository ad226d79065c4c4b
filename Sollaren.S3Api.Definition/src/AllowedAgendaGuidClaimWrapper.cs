/*
 * Holds allowed agenda GUIDs, read either from a JSON array claim or from an asterisk-separated
 * list.
 */
using System;
using System.Linq;
using System.Security.Claims;

namespace Sollaren.S3Api.Definition
{
    public class AllowedAgendaGuidClaimWrapper : AllowedAgendaClaimWrapper<Guid>
    {
        private AllowedAgendaGuidClaimWrapper(Claim claim)
            : base(claim) { }

        protected override Guid[] GetAllowedAgendas(Claim claim)
        {
            // Each non-empty segment goes through Guid.Parse, which throws FormatException on a
            // malformed one.
            return claim.Value
                    .Split('*', StringSplitOptions.RemoveEmptyEntries)
                    ?.Select(Guid.Parse)
                    ?.ToArray();
        }

        public static AllowedAgendaGuidClaimWrapper Create(Claim claim) => new AllowedAgendaGuidClaimWrapper(claim);
    }
}
