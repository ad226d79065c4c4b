/*
 * Base for the data wrappers: every data call goes through Execute, which opens the connection,
 * runs the call and closes the connection in a finally block. As a result, callers of AddRow,
 * GetRows or subclass methods never manage connections themselves.
 */
using System;
using MonS3API;

namespace Sollaren.S3Api.Data.Wrappers
{
    public abstract class MonS3APIDataBaseWrapper : IMonS3APIDataBase
    {
        private readonly MonS3APIDataBase _monS3APIDataBase;

        protected MonS3APIDataBaseWrapper(MonS3APIDataBase monS3APIDataBase)
        {
            _monS3APIDataBase = monS3APIDataBase ?? throw new ArgumentNullException(nameof(monS3APIDataBase));
        }

        public void ConnectData()
        {
            _monS3APIDataBase.ConnectData();
        }

        public void DisconnectData()
        {
            _monS3APIDataBase.DisconnectData();
        }

        public int AddRow(string table, MonS3APIDataValueList values)
        {
            return Execute(() =>
            {
                return _monS3APIDataBase.AddRow(table, values);
            });
        }

        /// <summary>
        /// The defaults mean no filter, no sort, a start at row 0 and a limit of -1, all passed
        /// as-is to the library.
        /// </summary>
        public MonS3APIDataSelectResult GetRows(string table, MonS3APIDataWhatList what, MonS3APIDataWhereList where = null, MonS3APIDataSortList sort = null, int from = 0, int limit = -1)
        {
            return Execute(() =>
            {
                return _monS3APIDataBase.GetRows(table, what, where, sort, from, limit);
            });
        }

        /// <summary>
        /// Each call opens its own connection, so two calls in a row connect twice.
        /// </summary>
        protected TResult Execute<TResult>(Func<TResult> func)
        {
            try
            {
                ConnectData();

                return func();
            }
            finally
            {
                DisconnectData();
            }
        }
    }
}
