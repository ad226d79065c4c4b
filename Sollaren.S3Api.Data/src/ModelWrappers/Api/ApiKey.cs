/*
 * Wraps a stored API key row and passes most columns through. The user GUID text becomes a
 * nullable Guid, and the client secret has a per-byte XOR reversed; the secret is decoded on first
 * read and then cached.
 */
using System.Text;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Api;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Api;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Api;

public class ApiKey : IdentityWrapper<Models.Api.ApiKey>, IApiKey
{
    private string? _clientSecret;
    
    private ApiKey(Models.Api.ApiKey originalEntity) : base(originalEntity) { }

    public override int Id => OriginalEntity.Id;
    public DateTime LastChange => OriginalEntity.LastChange;
    public int Lock => OriginalEntity.Lock;
    /// <summary>
    /// Null, empty or malformed GUID text yields null instead of throwing.
    /// </summary>
    public Guid? UserGuid => Guid.TryParse(OriginalEntity.UserGuid, out var userGuid) ? userGuid : null;
    public string ClientId => OriginalEntity.ClientId;
    public string ClientSecret => _clientSecret ??= DecodeClientSecret(OriginalEntity.ClientSecret);

    public static IApiKey Create(Models.Api.ApiKey apiKey) => new ApiKey(apiKey);

    private static string DecodeClientSecret(string encodedClientSecret)
    {
        if (string.IsNullOrWhiteSpace(encodedClientSecret))
        {
            return string.Empty;
        }
        
        var stringBytes = Encoding.ASCII.GetBytes(encodedClientSecret);
        var decodedBytes = new byte[stringBytes.Length];
        for (var i = 0; i < stringBytes.Length; i++)
        {
            // Each byte is XORed with its index plus 22, so index 0 uses 22 and index 3 uses 25;
            // applying the same step twice returns the input.
            decodedBytes[i] = (byte)(stringBytes[i] ^ (i + 22));
        }

        return Encoding.ASCII.GetString(decodedBytes);
    }
}
