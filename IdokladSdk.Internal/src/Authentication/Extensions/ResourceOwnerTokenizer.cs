/*
 * Token reply extended with client credentials, the user's agendas and an early-refresh check.
 */
using IdokladSdk.Authentication;
using IdokladSdk.Internal.Authentication.Enum;
using IdokladSdk.Internal.Authentication.Models;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace IdokladSdk.Internal.Authentication.Extensions
{
    public class ResourceOwnerTokenizer : Tokenizer
    {
        public string ClientId { get; internal set; }
        public string ClientSecret { get; internal set; }
        public GrantType GrantType { get; internal set; } = GrantType.ResourceOwner;

        /// <summary>
        /// Parsed from the raw "agendas" JSON string on every read, so each access yields a new
        /// list, or null when the string is absent.
        /// </summary>
        public List<AgendaAuthentication> Agendas => (AgendasString ==null) ? null : JsonConvert.DeserializeObject<List<AgendaAuthentication>>(AgendasString);
        [JsonProperty("agendas")]
        internal string AgendasString { get; set; }

        public override bool ShouldBeRefreshedNow(int limitInSeconds)
        {
            // With a limit of 60, refresh is due once IsValid fails for the moment one minute
            // ahead.
            var timeToCheck = DateTime.Now.AddSeconds(limitInSeconds);
            return !this.IsValid(timeToCheck);
        }
    }
}
