namespace Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;

/// <summary>
/// Thrown when a key has no matching value; the message names the key and the value type.
/// </summary>
public sealed class MapEnumValueException<TValueType> : Exception
{
    public MapEnumValueException(object value) : base($"Cannot map key '{value}' for value [{typeof(TValueType).Name}]") { }
}
