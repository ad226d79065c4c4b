/*
 * Settings object with paths, a login password, three database version numbers, version-check and
 * exception-detail switches, and a request timeout in seconds.
 */
namespace Sollaren.S3Api.Definition
{
    public class S3ApiConfig
    {
        public string DllPath { get; set; }

        public string DataPath { get; set; }

        public string LoginPassword { get; set; }

        public int ProgramDbVer { get; set; }

        public int AgendaDbVer { get; set; }

        public int ProgramApiDbVer { get; set; }

        public bool VersionCheckEnabled { get; set; }

        public bool IncludeExceptionDetails { get; set; }

        public int RequestTimeoutSeconds { get; set; }
    }
}
