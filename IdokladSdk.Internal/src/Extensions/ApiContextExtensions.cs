
/*
 * Adds the Firebase app instance id to a context's headers under X-FireBase-App-InstanceId. It
 * does nothing when the id is null or empty.
 */
namespace IdokladSdk.Internal.Extensions
{
    public static class ApiContextExtensions
    {
        public static void AddFireBaseAppInstanceId(this ApiContext context, string fireBaseAppInstanceId)
        {
            if (!string.IsNullOrEmpty(fireBaseAppInstanceId))
                context.Headers["X-FireBase-App-InstanceId"] = fireBaseAppInstanceId;
        }
    }
}
