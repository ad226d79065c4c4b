/*
 * Lists the grant kinds; ResourceOwner is the default on ResourceOwnerTokenizer.
 */
using System;

namespace IdokladSdk.Internal.Authentication.Enum
{
    public enum GrantType
    {
        ClientCredentials,
        AuthorizationCode,
        Pin,
        ResourceOwner
    }
}
