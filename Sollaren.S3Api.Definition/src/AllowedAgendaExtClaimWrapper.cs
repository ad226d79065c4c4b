/*
 * Holds allowed agenda names from an asterisk-separated claim and checks them ignoring case.
 * Parsing lowercases each entry, and Contains compares with OrdinalIgnoreCase, so "XML" and "xml"
 * both match.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security.Claims;

namespace Sollaren.S3Api.Definition
{
    public class AllowedAgendaExtClaimWrapper : AllowedAgendaClaimWrapper<string>
    {
        private AllowedAgendaExtClaimWrapper(Claim claim)
            : base(claim) { }

        private static readonly ExtComparer _comparer = new ExtComparer();

        protected override string[] GetAllowedAgendas(Claim claim)
        {
            // Example: "PDF*Xml**doc" yields ["pdf", "xml", "doc"], because RemoveEmptyEntries
            // drops the empty piece between the two asterisks.
            return claim.Value
                    .Split('*', StringSplitOptions.RemoveEmptyEntries)
                    ?.Select(w => w.ToLower())
                    ?.ToArray();
        }

        public override bool Contains(string agendaId) => _allowedAgendas.Contains(agendaId, _comparer);

        /// <summary>
        /// Factory for the private constructor; a null claim gives a wrapper whose IsValid is
        /// false.
        /// </summary>
        public static AllowedAgendaExtClaimWrapper Create(Claim claim) => new AllowedAgendaExtClaimWrapper(claim);

        private class ExtComparer : System.Collections.Generic.IEqualityComparer<string>
        {
            public bool Equals(string x, string y) => String.Equals(x, y, StringComparison.OrdinalIgnoreCase);

            public int GetHashCode([DisallowNull] string obj) => obj.GetHashCode();
        }
    }
}
