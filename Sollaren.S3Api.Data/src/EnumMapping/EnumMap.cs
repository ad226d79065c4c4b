/*
 * EnumMap keeps the base behaviour of throwing on an unmapped key. NullableEnumMap maps to
 * nullable enums and returns null when the key is null or unmapped instead of throwing.
 */
namespace Sollaren.S3Api.Data.EnumMapping;

public class EnumMap<TKey, TEnum> : BaseMap<TKey, TEnum> where TEnum : struct, Enum
{
    public EnumMap(IEnumerable<(TKey, TEnum)> map) : base(map)
    {
    }
}

public class NullableEnumMap<TKey, TEnum> : BaseMap<TKey, TEnum?> where TEnum : struct, Enum
{
    public NullableEnumMap(IEnumerable<(TKey, TEnum?)> map) : base(map)
    {
    }

    public override TEnum? GetValue(TKey key)
    {
        var objectMap = FindValueByKey(key);
        
        if (!objectMap.Found)
            return null;
        
        return objectMap.Value;
    }
}
