// Stand-in for the host program's data library (not served here): the what/where/sort lists of GetRows and the row cursor.
using System;
using System.Collections.Generic;

namespace MonS3API
{
    public class MonS3APIDataWhat
    {
        public const string AllColumns = "*";

        public MonS3APIDataWhat(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }

    public class MonS3APIDataWhatList : List<MonS3APIDataWhat>
    {
        public void AddAll()
        {
            Add(new MonS3APIDataWhat(MonS3APIDataWhat.AllColumns));
        }
    }

    public enum MonS3APIDataWhereOperator
    {
        wiEqual,
        wiNotEqual,
        wiLess,
        wiLessOrEqual,
        wiGreater,
        wiGreaterOrEqual,
        wiBegin,
        wiNotBegin,
        wiEnd,
        wiNotEnd,
        wiContain,
        wiNotContain,
        wiIn,
        wiNotIn,
        wiBetween,
        wiNotBetween,
        Equal = wiEqual,
        NotEqual = wiNotEqual,
    }

    public enum MonS3APIDataWhereType
    {
        witWhere,
        BracketStart,
        BracketEnd,
        And,
        Or,
    }

    /// <summary>One entry of a where list: a condition (column, operator, values), a bracket or an AND/OR.</summary>
    public class MonS3APIDataWhere
    {
        public MonS3APIDataWhere(string colName, MonS3APIDataWhereOperator whereOperator, MonS3APIValue value)
            : this(colName, whereOperator, new MonS3APIValueList { value ?? MonS3APIValue.CreateEmpty() })
        {
        }

        public MonS3APIDataWhere(string colName, MonS3APIDataWhereOperator whereOperator, MonS3APIValueList values)
        {
            WhereType = MonS3APIDataWhereType.witWhere;
            ColName = colName ?? throw new ArgumentNullException(nameof(colName));
            Operator = whereOperator;
            Values = values ?? new MonS3APIValueList();
        }

        public MonS3APIDataWhere(MonS3APIDataWhereType whereType)
        {
            WhereType = whereType;
            Values = new MonS3APIValueList();
        }

        public MonS3APIDataWhereType WhereType { get; }

        public string ColName { get; }

        public MonS3APIDataWhereOperator Operator { get; }

        public MonS3APIValueList Values { get; }
    }

    public class MonS3APIDataWhereList : List<MonS3APIDataWhere>
    {
        public void AddBracketStart() => Add(new MonS3APIDataWhere(MonS3APIDataWhereType.BracketStart));

        public void AddBracketEnd() => Add(new MonS3APIDataWhere(MonS3APIDataWhereType.BracketEnd));

        public void AddOperatorAND() => Add(new MonS3APIDataWhere(MonS3APIDataWhereType.And));

        public void AddOperatorOR() => Add(new MonS3APIDataWhere(MonS3APIDataWhereType.Or));
    }

    public enum MonS3APIDataSortType
    {
        stAscending,
        stDescending,
    }

    public class MonS3APIDataSort
    {
        public MonS3APIDataSort(string colName, MonS3APIDataSortType sortType)
        {
            ColName = colName ?? throw new ArgumentNullException(nameof(colName));
            SortType = sortType;
        }

        public string ColName { get; }

        public MonS3APIDataSortType SortType { get; }
    }

    public class MonS3APIDataSortList : List<MonS3APIDataSort>
    {
    }

    /// <summary>Rows returned by GetRows; Next() moves to the following row (first call: the first row).</summary>
    public class MonS3APIDataSelectResult
    {
        private readonly IReadOnlyList<IReadOnlyDictionary<string, MonS3APIValue>> _rows;
        private readonly ICollection<string> _what;
        private int _position = -1;

        internal MonS3APIDataSelectResult(IReadOnlyList<IReadOnlyDictionary<string, MonS3APIValue>> rows, ICollection<string> what)
        {
            _rows = rows;
            _what = what;
        }

        public int Count => _rows.Count;

        public bool Next()
        {
            if (_position < _rows.Count)
            {
                _position++;
            }

            return _position < _rows.Count;
        }

        public MonS3APIValue GetColByName(string colName)
        {
            if (_position < 0 || _position >= _rows.Count)
            {
                throw new MonS3APIException(MonS3APIExceptionType.NoCurrentRow, "No current row, call Next() first");
            }

            if (_what != null && !_what.Contains(colName))
            {
                throw new MonS3APIException(MonS3APIExceptionType.UnknownColumn, $"Column '{colName}' was not selected");
            }

            return _rows[_position].TryGetValue(colName, out var value) ? value : MonS3APIValue.CreateEmpty();
        }
    }

    public enum MonS3APIExceptionType
    {
        Unknown,
        NotLoaded,
        NoDataPath,
        LoginErr,
        NotConnected,
        NestedTransactionErr,
        NoAgenda,
        UnknownTable,
        UnknownColumn,
        NoCurrentRow,
        WhereErr,
    }

    public class MonS3APIException : Exception
    {
        public MonS3APIException(MonS3APIExceptionType exceptionType, string message)
            : base(message)
        {
            ExceptionType = exceptionType;
        }

        public MonS3APIExceptionType ExceptionType { get; }
    }
}
