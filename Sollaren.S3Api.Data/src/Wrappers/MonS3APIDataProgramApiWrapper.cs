/*
 * Wraps a program API data object and adds nothing beyond the base wrapper, so its row operations
 * connect and disconnect around each call.
 */
using MonS3API;

namespace Sollaren.S3Api.Data.Wrappers
{
    public class MonS3APIDataProgramApiWrapper : MonS3APIDataBaseWrapper, IMonS3APIDataProgramApi
    {
        private MonS3APIDataProgramApiWrapper(MonS3APIDataProgramAPI monS3APIDataProgramApi)
            : base(monS3APIDataProgramApi)
        {
        }

        public static IMonS3APIDataProgramApi Create(MonS3APIDataProgramAPI monS3APIDataProgramApi)
        {
            return new MonS3APIDataProgramApiWrapper(monS3APIDataProgramApi);
        }
    }
}
