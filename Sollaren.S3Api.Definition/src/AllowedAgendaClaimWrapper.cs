/*
 * Turns an allowed-agendas claim into a typed array for membership checks. The constructor chooses
 * the parsing by claim type: a JSON array, a subclass override, or nothing. An empty result makes
 * AllAlowed true, so every agenda is permitted.
 */
using System;
using System.Linq;
using System.Security;
using System.Security.Claims;
using System.Text.Json;

namespace Sollaren.S3Api.Definition
{
    public abstract class AllowedAgendaClaimWrapper<T>
    {
        protected T[] _allowedAgendas;
        protected AllowedAgendaClaimWrapper(Claim claim)
        {
            if (claim is null)
            {
                IsNotValid = true;
                return;
            }

            if (claim.Type == Constants.ClaimAllowedAgendasType)
            {
                _allowedAgendas = JsonSerializer.Deserialize<T[]>(claim.Value)?.ToArray();
            }
            else if (claim.Type == Constants.ClaimAllowedAgendasS3Type)
            {
                // This runs during base construction, so an override must not depend on state set
                // in a derived constructor.
                _allowedAgendas = GetAllowedAgendas(claim);
            }

            _allowedAgendas ??= Array.Empty<T>();
        }

        protected abstract T[] GetAllowedAgendas(Claim claim);

        public virtual bool Contains(T agendaId) => _allowedAgendas.Contains(agendaId);

        public bool AllAlowed => !_allowedAgendas.Any();

        public bool IsNotValid { get; private set; }
        public bool IsValid => !IsNotValid;

        public T[] AllowedAgendas => _allowedAgendas;
    }
}
