/*
 * Finds claims by type in a claim sequence and returns the first match or null. The
 * allowed-agendas lookups wrap the result, so a missing claim still yields a wrapper whose IsValid
 * is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;

namespace Sollaren.S3Api.Definition.Extensions
{
    public static class ClaimExtensions
    {
        /// <summary>
        /// Pairs the JSON-array claim type with the GUID wrapper, so its values are deserialized
        /// rather than split.
        /// </summary>
        public static AllowedAgendaGuidClaimWrapper GetAllowedAgendasClaimWrapper(this IEnumerable<Claim> claims) => AllowedAgendaGuidClaimWrapper.Create(claims.FirstOrDefault(w => w.Type == "allowedAgendas"));

        public static AllowedAgendaExtClaimWrapper GetAllowedAgendasS3ClaimWrapper(this IEnumerable<Claim> claims) => AllowedAgendaExtClaimWrapper.Create(claims.FirstOrDefault(w => w.Type == "allowedAgendasS3"));

        public static Claim GetUserIdClaim(this IEnumerable<Claim> claims) => claims.FirstOrDefault(w => w.Type == "userId");

        public static Claim GetAppIdClaim(this IEnumerable<Claim> claims) => claims.FirstOrDefault(w => w.Type == "appId");

        public static Claim GetUserGuidClaim(this IEnumerable<Claim> claims) => claims.FirstOrDefault(w => w.Type == "userGuid");
    }
}
