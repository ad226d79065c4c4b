/*
 * A query shaped for the MonS3 API: a table name, the what, where and sort lists, and From and
 * Limit, the same inputs IMonS3APIDataBase.GetRows takes.
 */
using MonS3API;

namespace Sollaren.S3Api.Data.Queryable.Interfaces
{
    public interface IMonS3Query
    {
        public string TableName { get; }
        public MonS3APIDataWhatList What { get; }
        public MonS3APIDataWhereList Where { get; }
        public MonS3APIDataSortList Sort { get; }
        public int From { get; }
        public int Limit { get; }
    }
}
