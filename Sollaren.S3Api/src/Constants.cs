/*
 * Names the authorization policy that admits only same-machine requests without a tunnel header.
 */
namespace Sollaren.S3Api
{
    class Constants
    {
        internal const string LocalHostOnlyPolicy = "LocalHostOnlyPolicy";
    }
}
