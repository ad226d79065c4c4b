/*
 * The core MonS3 data calls: connect, disconnect, insert a row into a named table, and select rows
 * with optional where, sort, from and limit.
 */
using MonS3API;

namespace Sollaren.S3Api.Data.Wrappers
{
    public interface IMonS3APIDataBase
    {
        void ConnectData();
        void DisconnectData();
        int AddRow(string table, MonS3APIDataValueList values);
        MonS3APIDataSelectResult GetRows(string table, MonS3APIDataWhatList what, MonS3APIDataWhereList where = null, MonS3APIDataSortList sort = null, int from = 0, int limit = -1);
    }
}
