namespace Sollaren.S3Api.GraphQL.Abstraction
{
    public static class ErrorCodes
    {
        public static class App
        {
            /// <summary>
            /// User tries to access app with deprecated API version
            /// </summary>
            public const string ApiVersioningMissmatch = "API_VERSIONING_MISSMATCH";
            /// <summary>
            /// No summary; the code name is all the shown code tells about when it is raised.
            /// </summary>
            public const string LegislationRestrictedAccess = "LEGISLATION_RESTRICTED_ACCESS";
            /// <summary>
            /// User tries to access an agenda that is already in use by other users
            /// </summary>
            public const string UniqueAccessLock = "UNIQUE_ACCESS_LOCK";
            /// <summary>
            /// The formatter answers 403 for this code even though it belongs to the App group.
            /// </summary>
            public const string InvalidLicense = "INVALID_LICENSE";
            /// <summary>
            /// Used ApiKey mismatches requested appId in access token
            /// </summary>
            public const string InvalidAppId = "INVALID_APPID";
        }

        /// <summary>
        /// Codes put on GraphQL errors by the authorization handlers. Only NotAuthenticated maps to
        /// 401; NotAuthorized and InsufficientRights map to 403. InvalidClaims and
        /// InsufficientClaims map to neither and keep the base formatter's status.
        /// </summary>
        public static class Authentication
        {
            /// <summary>
            /// User tries to acces forbidden object
            /// </summary>
            public const string NotAuthorized = "AUTH_NOT_AUTHORIZED";

            /// <summary>
            /// User enters incorrect credentials
            /// </summary>
            public const string NotAuthenticated = "AUTH_NOT_AUTHENTICATED";

            /// <summary>
            /// Generic claim authorization error. User attempted to execute an operation but misses required claims.
            /// </summary>
            public const string InvalidClaims = "AUTH_INVALID_CLAIMS";

            /// <summary>
            /// User attempted to execute an operation but misses required rights.
            /// </summary>
            public const string InsufficientClaims = "AUTH_INSUFFICIENT_CLAIMS";

            /// <summary>
            /// User attempted to execute an operation but misses required rights.
            /// </summary>
            public const string InsufficientRights = "AUTH_INSUFFICIENT_RIGHTS";
        }
    }
}
