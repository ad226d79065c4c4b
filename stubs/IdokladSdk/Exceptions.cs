// Stand-in for the invoicing-service SDK (not served here): errors raised for an unavailable service or a refused sign-in.
using System;
using System.Net.Http;
using IdokladSdk.Authentication.Models;

namespace IdokladSdk.Exceptions
{
    public class IdokladUnavailableException : Exception
    {
        public IdokladUnavailableException(HttpResponseMessage response)
            : base($"The service is unavailable ({(int)response.StatusCode} {response.ReasonPhrase}).")
        {
            Response = response;
        }

        public HttpResponseMessage Response { get; }
    }

    public class IdokladAuthenticationException : Exception
    {
        public IdokladAuthenticationException(AuthenticationError error)
            : base(error == null ? "Authentication failed." : (error.ErrorDescription ?? error.Error))
        {
            Error = error;
        }

        public AuthenticationError Error { get; }
    }
}
