/*
 * Exposes a documents data object through the base wrapper, gaining only base operations such as
 * AddRow and GetRows, with the connection handled per call.
 */
using MonS3API;

namespace Sollaren.S3Api.Data.Wrappers
{
    public class MonS3APIDataDocumentsWrapper : MonS3APIDataBaseWrapper, IMonS3APIDataDocuments
    {
        private MonS3APIDataDocumentsWrapper(MonS3APIDataDokumenty monS3APIDataDokumenty)
            : base(monS3APIDataDokumenty)
        {

        }

        public static IMonS3APIDataDocuments Create(MonS3APIDataDokumenty monS3APIDataDokumenty)
        {
            return new MonS3APIDataDocumentsWrapper(monS3APIDataDokumenty);
        }
    }
}
