/*
 * Immutable description of one row query: the table, the selected columns, the filter, the sort
 * order and a row window given by From and Limit, created through the static Create.
 */
using System;
using MonS3API;
using Sollaren.S3Api.Data.Queryable.Interfaces;

namespace Sollaren.S3Api.Data.Queryable
{
    public class MonS3Query : IMonS3Query
    {
        public string TableName { get; }
        public MonS3APIDataWhatList What { get; }
        public MonS3APIDataWhereList Where { get; }
        public MonS3APIDataSortList Sort { get; }
        public int From { get; }
        public int Limit { get; }

        /// <summary>
        /// A null or empty table name, or a null what, where or sort list, throws
        /// ArgumentNullException; From and Limit are stored unchecked, so negative values pass
        /// through.
        /// </summary>
        private MonS3Query(string tableName, MonS3APIDataWhatList what, MonS3APIDataWhereList where, MonS3APIDataSortList sort, int from, int limit)
        {
            if (string.IsNullOrEmpty(tableName))
            {
                throw new ArgumentNullException(nameof(tableName));
            }

            TableName = tableName;
            What = what ?? throw new ArgumentNullException(nameof(what));
            Where = where ?? throw new ArgumentNullException(nameof(where));
            Sort = sort ?? throw new ArgumentNullException(nameof(sort));
            From = from;
            Limit = limit;
        }

        public static IMonS3Query Create(string tableName, MonS3APIDataWhatList what, MonS3APIDataWhereList where, MonS3APIDataSortList sort, int from, int limit)
        {
            return new MonS3Query(tableName, what, where, sort, from, limit);
        }
    }
}
