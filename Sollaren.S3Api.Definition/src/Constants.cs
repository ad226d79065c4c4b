/*
 * Shared string constants for the GraphQL route, claim types, API scope, request header names,
 * client identification, right names and a data separator.
 */
namespace Sollaren.S3Api.Definition
{
    public class Constants
    {
        public const string S3GraphQlRoot = "/graphql";

        public const string ClaimAppIdType = "appId";
        public const string ClaimUserIdType = "userId";
        public const string ClaimUserGuidType = "userGuid";
        /// <summary>
        /// ClaimExtensions looks up these claim types with matching literals, so renaming one here
        /// needs the same change there.
        /// </summary>
        public const string ClaimAllowedAgendasType = "allowedAgendas";
        public const string ClaimAllowedAgendasS3Type = "allowedAgendasS3";

        public const string S3ApiScope = "s3api";

        public const string RequestHeaderAgendaGuid = "AgendaId";
        public const string RequestHeaderYearId = "YearId";
        public const string RequestHeaderAuthorization = "Authorization";

        public const string ClientId = "S3ApiMobileClient";
        public const string ClientSecret = "<client-secret>";

        /// <summary>
        /// Right's three static instances take their names from these.
        /// </summary>
        public const string RightNone = "None";
        public const string RightRead = "Read";
        public const string RightCreateUpdate = "CreateUpdate";

        public const string DataSemicolonSeparator = ";";        
    }
}
