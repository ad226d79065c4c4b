// Stand-in for the host program's data library (not served here): a table store over a data folder, one JSON file per table.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace MonS3API
{
    /// <summary>
    /// Tables of one scope (program, program API, an agenda, its documents) kept in a folder: each
    /// table is a file "&lt;Table&gt;.json" holding an array of rows (objects of column name and value).
    /// A file is read again when it changed on disk; AddRow writes it back.
    /// </summary>
    internal class TableStore
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<string, (DateTime stamp, List<Dictionary<string, MonS3APIValue>> rows)> _cache =
            new Dictionary<string, (DateTime, List<Dictionary<string, MonS3APIValue>>)>(StringComparer.OrdinalIgnoreCase);

        private readonly string _folder;

        public TableStore(string folder)
        {
            _folder = folder;
        }

        public string Folder => _folder;

        public List<Dictionary<string, MonS3APIValue>> ReadTable(string table)
        {
            lock (_lock)
            {
                return Load(table).Select(r => new Dictionary<string, MonS3APIValue>(r, StringComparer.OrdinalIgnoreCase)).ToList();
            }
        }

        public int AddRow(string table, MonS3APIDataValueList values)
        {
            lock (_lock)
            {
                var rows = Load(table);
                var row = new Dictionary<string, MonS3APIValue>(StringComparer.OrdinalIgnoreCase);
                foreach (var pair in values)
                {
                    row[pair.Key] = pair.Value;
                }

                var idColumn = FindIdColumn(table, row.Keys);
                var newId = rows.Select(r => r.TryGetValue(idColumn, out var v) ? v.AsInt : 0).DefaultIfEmpty(0).Max() + 1;
                row[idColumn] = MonS3APIValue.CreateInt(newId);
                rows.Add(row);
                Save(table, rows);
                return newId;
            }
        }

        /// <summary>The identity column: "ID_&lt;table&gt;", else "ID", else the first given column starting with "ID".</summary>
        private static string FindIdColumn(string table, ICollection<string> columns)
        {
            var byTable = "ID_" + table;
            if (columns.Contains(byTable, StringComparer.OrdinalIgnoreCase)) return byTable;
            if (columns.Contains("ID", StringComparer.OrdinalIgnoreCase)) return "ID";
            return columns.FirstOrDefault(c => c.StartsWith("ID", StringComparison.OrdinalIgnoreCase)) ?? byTable;
        }

        private string PathOf(string table)
        {
            if (string.IsNullOrWhiteSpace(table) || table.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || table.Contains(".."))
            {
                throw new MonS3APIException(MonS3APIExceptionType.UnknownTable, $"Invalid table name '{table}'");
            }

            return Path.Combine(_folder, table + ".json");
        }

        private List<Dictionary<string, MonS3APIValue>> Load(string table)
        {
            var path = PathOf(table);
            var stamp = File.Exists(path) ? File.GetLastWriteTimeUtc(path) : DateTime.MinValue;

            if (_cache.TryGetValue(path, out var cached) && cached.stamp == stamp)
            {
                return cached.rows;
            }

            var rows = new List<Dictionary<string, MonS3APIValue>>();
            if (File.Exists(path))
            {
                var array = JsonNode.Parse(File.ReadAllText(path)) as JsonArray
                    ?? throw new MonS3APIException(MonS3APIExceptionType.UnknownTable, $"Table file '{path}' is not a JSON array");
                foreach (var node in array.OfType<JsonObject>())
                {
                    var row = new Dictionary<string, MonS3APIValue>(StringComparer.OrdinalIgnoreCase);
                    foreach (var column in node)
                    {
                        row[column.Key] = FromJson(column.Value);
                    }
                    rows.Add(row);
                }
            }

            _cache[path] = (stamp, rows);
            return rows;
        }

        private void Save(string table, List<Dictionary<string, MonS3APIValue>> rows)
        {
            var path = PathOf(table);
            Directory.CreateDirectory(_folder);
            var array = new JsonArray();
            foreach (var row in rows)
            {
                var node = new JsonObject();
                foreach (var column in row)
                {
                    node[column.Key] = ToJson(column.Value);
                }
                array.Add(node);
            }

            File.WriteAllText(path, array.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
            _cache[path] = (File.GetLastWriteTimeUtc(path), rows);
        }

        private static MonS3APIValue FromJson(JsonNode node)
        {
            if (node == null) return MonS3APIValue.CreateEmpty();
            var value = node.AsValue();
            switch (value.GetValueKind())
            {
                case JsonValueKind.True: return MonS3APIValue.CreateBool(true);
                case JsonValueKind.False: return MonS3APIValue.CreateBool(false);
                case JsonValueKind.Number:
                    if (value.TryGetValue<int>(out var i)) return MonS3APIValue.CreateInt(i);
                    if (value.TryGetValue<long>(out var l)) return MonS3APIValue.CreateInt64(l);
                    return MonS3APIValue.CreateDecimal(value.GetValue<decimal>());
                case JsonValueKind.String: return MonS3APIValue.CreateString(value.GetValue<string>());
                default: return MonS3APIValue.CreateEmpty();
            }
        }

        private static JsonNode ToJson(MonS3APIValue value)
        {
            switch (value.RawValue)
            {
                case null: return null;
                case bool b: return JsonValue.Create(b);
                case int i: return JsonValue.Create(i);
                case long l: return JsonValue.Create(l);
                case decimal d: return JsonValue.Create(d);
                default: return JsonValue.Create(value.AsString);
            }
        }
    }

    /// <summary>Evaluates GetRows arguments: where (brackets, AND before OR, every operator), sort, from and limit.</summary>
    internal static class RowQuery
    {
        public static List<Dictionary<string, MonS3APIValue>> Apply(List<Dictionary<string, MonS3APIValue>> rows,
            MonS3APIDataWhereList where, MonS3APIDataSortList sort, int from, int limit)
        {
            IEnumerable<Dictionary<string, MonS3APIValue>> result = rows;

            if (where != null && where.Count > 0)
            {
                var entries = where.ToList();
                result = result.Where(row =>
                {
                    var position = 0;
                    var match = ParseOr(entries, ref position, row);
                    if (position != entries.Count)
                    {
                        throw new MonS3APIException(MonS3APIExceptionType.WhereErr, $"Unexpected where entry at {position}");
                    }
                    return match;
                }).ToList();
            }

            if (sort != null && sort.Count > 0)
            {
                IOrderedEnumerable<Dictionary<string, MonS3APIValue>> ordered = null;
                foreach (var item in sort)
                {
                    Func<Dictionary<string, MonS3APIValue>, MonS3APIValue> key = r => r.TryGetValue(item.ColName, out var v) ? v : MonS3APIValue.CreateEmpty();
                    var desc = item.SortType == MonS3APIDataSortType.stDescending;
                    ordered = ordered == null
                        ? (desc ? result.OrderByDescending(key, ValueComparer.Instance) : result.OrderBy(key, ValueComparer.Instance))
                        : (desc ? ordered.ThenByDescending(key, ValueComparer.Instance) : ordered.ThenBy(key, ValueComparer.Instance));
                }
                result = ordered;
            }

            if (from > 0)
            {
                result = result.Skip(from);
            }

            if (limit >= 0)
            {
                result = result.Take(limit);
            }

            return result.ToList();
        }

        // or := and (OR and)* ; and := term ((AND)? term)* ; term := '(' or ')' | condition
        private static bool ParseOr(List<MonS3APIDataWhere> entries, ref int position, IReadOnlyDictionary<string, MonS3APIValue> row)
        {
            var result = ParseAnd(entries, ref position, row);
            while (position < entries.Count && entries[position].WhereType == MonS3APIDataWhereType.Or)
            {
                position++;
                var right = ParseAnd(entries, ref position, row);
                result = result || right;
            }
            return result;
        }

        private static bool ParseAnd(List<MonS3APIDataWhere> entries, ref int position, IReadOnlyDictionary<string, MonS3APIValue> row)
        {
            var result = ParseTerm(entries, ref position, row);
            while (position < entries.Count)
            {
                var type = entries[position].WhereType;
                if (type == MonS3APIDataWhereType.And)
                {
                    position++;
                }
                else if (type != MonS3APIDataWhereType.witWhere && type != MonS3APIDataWhereType.BracketStart)
                {
                    break;
                }
                var right = ParseTerm(entries, ref position, row);
                result = result && right;
            }
            return result;
        }

        private static bool ParseTerm(List<MonS3APIDataWhere> entries, ref int position, IReadOnlyDictionary<string, MonS3APIValue> row)
        {
            if (position >= entries.Count)
            {
                throw new MonS3APIException(MonS3APIExceptionType.WhereErr, "Where list ends where a condition is expected");
            }

            var entry = entries[position++];
            switch (entry.WhereType)
            {
                case MonS3APIDataWhereType.BracketStart:
                    var inner = ParseOr(entries, ref position, row);
                    if (position >= entries.Count || entries[position].WhereType != MonS3APIDataWhereType.BracketEnd)
                    {
                        throw new MonS3APIException(MonS3APIExceptionType.WhereErr, "Missing closing bracket in where list");
                    }
                    position++;
                    return inner;
                case MonS3APIDataWhereType.witWhere:
                    return Evaluate(entry, row);
                default:
                    throw new MonS3APIException(MonS3APIExceptionType.WhereErr, $"Unexpected '{entry.WhereType}' in where list");
            }
        }

        private static bool Evaluate(MonS3APIDataWhere where, IReadOnlyDictionary<string, MonS3APIValue> row)
        {
            var cell = row.TryGetValue(where.ColName, out var v) ? v : MonS3APIValue.CreateEmpty();
            var values = where.Values;
            MonS3APIValue First() => values.Count > 0 ? values[0] : MonS3APIValue.CreateEmpty();
            int Compare(MonS3APIValue other) => ValueComparer.CompareAs(cell, other);
            string Text(MonS3APIValue value) => ValueComparer.TextOf(value);

            switch (where.Operator)
            {
                case MonS3APIDataWhereOperator.wiEqual: return Compare(First()) == 0;
                case MonS3APIDataWhereOperator.wiNotEqual: return Compare(First()) != 0;
                case MonS3APIDataWhereOperator.wiLess: return Compare(First()) < 0;
                case MonS3APIDataWhereOperator.wiLessOrEqual: return Compare(First()) <= 0;
                case MonS3APIDataWhereOperator.wiGreater: return Compare(First()) > 0;
                case MonS3APIDataWhereOperator.wiGreaterOrEqual: return Compare(First()) >= 0;
                case MonS3APIDataWhereOperator.wiBegin: return Text(cell).StartsWith(Text(First()), StringComparison.OrdinalIgnoreCase);
                case MonS3APIDataWhereOperator.wiNotBegin: return !Text(cell).StartsWith(Text(First()), StringComparison.OrdinalIgnoreCase);
                case MonS3APIDataWhereOperator.wiEnd: return Text(cell).EndsWith(Text(First()), StringComparison.OrdinalIgnoreCase);
                case MonS3APIDataWhereOperator.wiNotEnd: return !Text(cell).EndsWith(Text(First()), StringComparison.OrdinalIgnoreCase);
                case MonS3APIDataWhereOperator.wiContain: return Text(cell).IndexOf(Text(First()), StringComparison.OrdinalIgnoreCase) >= 0;
                case MonS3APIDataWhereOperator.wiNotContain: return Text(cell).IndexOf(Text(First()), StringComparison.OrdinalIgnoreCase) < 0;
                case MonS3APIDataWhereOperator.wiIn: return values.Any(x => Compare(x) == 0);
                case MonS3APIDataWhereOperator.wiNotIn: return !values.Any(x => Compare(x) == 0);
                case MonS3APIDataWhereOperator.wiBetween:
                case MonS3APIDataWhereOperator.wiNotBetween:
                    if (values.Count != 2)
                    {
                        throw new MonS3APIException(MonS3APIExceptionType.WhereErr, $"Between on '{where.ColName}' needs two values, got {values.Count}");
                    }
                    var inside = Compare(values[0]) >= 0 && Compare(values[1]) <= 0;
                    return where.Operator == MonS3APIDataWhereOperator.wiBetween ? inside : !inside;
                default:
                    throw new MonS3APIException(MonS3APIExceptionType.WhereErr, $"Unknown operator '{where.Operator}'");
            }
        }
    }

    /// <summary>Compares a stored value with another, read as the other value's kind (numbers, dates, times, text).</summary>
    internal class ValueComparer : IComparer<MonS3APIValue>
    {
        public static readonly ValueComparer Instance = new ValueComparer();

        public int Compare(MonS3APIValue x, MonS3APIValue y)
        {
            if (x.IsEmpty || y.IsEmpty) return x.IsEmpty.CompareTo(y.IsEmpty) * -1;
            return CompareAs(x, y);
        }

        public static int CompareAs(MonS3APIValue cell, MonS3APIValue other)
        {
            if (other.IsEmpty)
            {
                return cell.IsEmpty || TextOf(cell).Length == 0 ? 0 : 1;
            }

            switch (other.ValType)
            {
                case _MonS3APIParser.ValType.bType:
                    return cell.AsBool.CompareTo(other.AsBool);
                case _MonS3APIParser.ValType.i8Type:
                case _MonS3APIParser.ValType.i16Type:
                case _MonS3APIParser.ValType.i32Type:
                case _MonS3APIParser.ValType.i64Type:
                case _MonS3APIParser.ValType.iuType:
                case _MonS3APIParser.ValType.f32Type:
                case _MonS3APIParser.ValType.f64Type:
                    return cell.AsDecimal.CompareTo(other.AsDecimal);
                case _MonS3APIParser.ValType.dType:
                    return cell.AsDate.CompareTo(other.AsDate);
                case _MonS3APIParser.ValType.ddtType:
                    return cell.AsDateTime.CompareTo(other.AsDateTime);
                case _MonS3APIParser.ValType.tType:
                    return cell.AsTime.CompareTo(other.AsTime);
                default:
                    return string.Compare(TextOf(cell), TextOf(other), CultureInfo.InvariantCulture, CompareOptions.IgnoreCase);
            }
        }

        public static string TextOf(MonS3APIValue value) => value.IsEmpty ? string.Empty : value.AsString;
    }
}
