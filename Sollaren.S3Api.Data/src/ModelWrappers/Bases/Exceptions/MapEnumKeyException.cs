/*
 * Exception whose message names the unmappable value and the name of the TKeyType type.
 */
namespace Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;

public sealed class MapEnumKeyException<TKeyType> : Exception
{
    public MapEnumKeyException(object value) : base($"Cannot map value '{value}' for key [{typeof(TKeyType).Name}]]") { }
}
