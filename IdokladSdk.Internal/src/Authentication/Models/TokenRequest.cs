/*
 * Base for token requests: holds client credentials, the target token URL and scope, and each
 * subclass turns them into its own HTTP message.
 */
using System;
using System.Net.Http;

namespace IdokladSdk.Internal.Authentication.Models
{
    public abstract class TokenRequest
    {
        internal string ClientId { get; set; }

        internal string ClientSecret { get; set; }

        internal Uri IdentityServerTokenUrl { get; set; }

        internal string Scope { get; set; }

        internal abstract HttpRequestMessage ToHttpRequestMessage();
    }
}
