/*
 * Two-way lookup between keys and values, built from a list of pairs. The constructor rejects
 * duplicate keys or values so both dictionaries stay one-to-one. GetValue and GetKey throw typed
 * mapping exceptions on a miss, and subclasses can call FindValueByKey to handle a miss their own
 * way.
 */
using System.Diagnostics.CodeAnalysis;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;

namespace Sollaren.S3Api.Data.EnumMapping;

public abstract class BaseMap<TKey, TValue>
{
    private readonly IDictionary<TKey, TValue> _map;
    private readonly IDictionary<TValue, TKey> _reverseMap;

    public BaseMap(IEnumerable<(TKey, TValue)> map)
    {
        if (map == null)
            throw new ArgumentNullException(nameof(map));

        // Duplicates show up as fewer groups than pairs: (1,A),(1,B) gives 1 key group for 2 pairs
        // and throws. The sequence is enumerated several times, so it must yield the same pairs
        // each time.
        if (map.GroupBy(b => b.Item1).Count() != map.Count())
            throw new Exception("Some key is defined multiple times in map");
        if (map.GroupBy(b => b.Item2).Count() != map.Count())
            throw new Exception("Some value is defined multiple times in map");

        _map = map.ToDictionary(b => b.Item1, b => b.Item2);
        _reverseMap = map.ToDictionary(b => b.Item2, b => b.Item1);
    }

    public TKey GetKey(TValue value)
    {
        var enableReverseMap = FindKeyByValue(value);

        if (!enableReverseMap.Found)
            throw new MapEnumKeyException<TKey>(value);
        return enableReverseMap.Key;
    }

    public virtual TValue GetValue(TKey key)
    {
        var objectMap = FindValueByKey(key);

        if (!objectMap.Found)
            throw new MapEnumValueException<TValue>(key);
        return objectMap.Value;
    }

    private (bool Found, TKey Key) FindKeyByValue(TValue value)
    {
        // A null value returns not found before reaching the dictionary, whose lookups reject null
        // keys.
        if (value == null || !_reverseMap.ContainsKey(value)) return (false, default);
        return (true, _reverseMap[value]);
    }

    protected (bool Found, TValue Value) FindValueByKey(TKey key)
    {
        if (key == null || !_map.ContainsKey(key)) return (false, default);

        return (true, _map[key]);
    }
}
