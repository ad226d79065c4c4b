// Stand-in for the invoicing service (not reachable here): applies the filter (JSON tree), sort and paging a list request carries.
using System.Collections;
using System.Globalization;
using System.Reflection;
using IdokladSdk.Response;
using Newtonsoft.Json.Linq;

namespace IdokladServer;

public static class Query
{
    public static Page<T> Apply<T>(IEnumerable<T> source, IQueryCollection query)
    {
        IEnumerable<T> items = source;
        string filter = query["filter"];
        if (!string.IsNullOrEmpty(filter))
        {
            var predicate = Predicate(typeof(T), JToken.Parse(filter));
            items = items.Where(x => predicate(x!));
        }

        string sort = query["sort"];
        if (!string.IsNullOrEmpty(sort))
        {
            IOrderedEnumerable<T>? ordered = null;
            foreach (var part in sort.Split(','))
            {
                var pieces = part.Split(':');
                var property = Property(typeof(T), pieces[0]);
                bool desc = pieces.Length > 1 && pieces[1] == "desc";
                Func<T, object?> key = x => property.GetValue(x);
                ordered = ordered == null
                    ? (desc ? items.OrderByDescending(key) : items.OrderBy(key))
                    : (desc ? ordered.ThenByDescending(key) : ordered.ThenBy(key));
            }
            items = ordered!;
        }

        var list = items.ToList();
        int page = int.TryParse(query["page"], out var p) && p > 0 ? p : 1;
        int pageSize = int.TryParse(query["pagesize"], out var s) && s > 0 ? Math.Min(s, 500) : 100;
        return new Page<T>
        {
            Items = list.Skip((page - 1) * pageSize).Take(pageSize).ToList(),
            TotalItems = list.Count,
            TotalPages = (list.Count + pageSize - 1) / pageSize
        };
    }

    private static PropertyInfo Property(Type type, string name) =>
        type.GetProperty(name) ?? throw new BadRequestException($"Unknown property '{name}'.");

    private static Func<object, bool> Predicate(Type type, JToken node)
    {
        string op = (string)node["op"]!;
        if (op == "and" || op == "or")
        {
            var parts = node["items"]!.Select(n => Predicate(type, n)).ToList();
            return op == "and" ? x => parts.All(f => f(x)) : x => parts.Any(f => f(x));
        }

        var property = Property(type, (string)node["field"]!);
        var valueType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
        var value = node["value"]!;
        if (op == "in")
        {
            var set = value.Select(v => Convert(v, valueType)).ToList();
            return x => set.Contains(property.GetValue(x));
        }

        var wanted = Convert(value, valueType);
        return x =>
        {
            var actual = property.GetValue(x);
            int? cmp = actual == null || wanted == null ? null : Comparer.Default.Compare(actual, wanted);
            return op switch
            {
                "eq" => Equals(actual, wanted),
                "neq" => !Equals(actual, wanted),
                "gt" => cmp > 0,
                "gte" => cmp >= 0,
                "lt" => cmp < 0,
                "lte" => cmp <= 0,
                _ => throw new BadRequestException($"Unknown filter operator '{op}'.")
            };
        };
    }

    private static object? Convert(JToken value, Type type)
    {
        if (value.Type == JTokenType.Null)
            return null;
        if (type.IsEnum)
            return Enum.ToObject(type, value.Value<long>());
        if (type == typeof(DateTime))
            return value.Type == JTokenType.Date ? value.Value<DateTime>() : DateTime.Parse((string)value!, CultureInfo.InvariantCulture);
        return value.ToObject(type);
    }
}

public class BadRequestException(string message) : Exception(message);
