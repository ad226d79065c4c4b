/*
 * Lets System.Text.Json read an AuthGuid from a JSON string through AuthGuid.Parse, and write one
 * back as the string its ToString returns.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Sollaren.BankAgregator.Definition;

namespace Sollaren.BankAgregator.Api.Converters;

public class AuthGuidConverter : JsonConverter<AuthGuid>
{
    public override AuthGuid Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        return AuthGuid.Parse(reader.GetString()!);
    }

    public override void Write(Utf8JsonWriter writer, AuthGuid value, JsonSerializerOptions options)
    {
        writer.WriteStringValue(value.ToString());
    }
}
