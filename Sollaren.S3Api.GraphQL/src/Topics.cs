/*
 * Holds the topic name for added import promise results as a shared constant.
 */
namespace Sollaren.S3Api.GraphQL
{
    public static class Topics
    {
        public const string ImportPromiseResultAddedTopic = "importPromiseResultAdded";
    }
}
