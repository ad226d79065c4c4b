/*
 * HTTP client for the tunnel server; its base address comes from
 * TunnelClientConfig:TunnelServerUrl. It registers a tunnel client by posting it as JSON. It also
 * looks up which licence owns the domain of a client id and maps the answer to a pair of flags.
 * One HttpClient is created per instance and released on Dispose.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace Sollaren.S3Api.Services
{
    // Inside the namespace, so the model type is found before 012's namespace TunnelClient.
    using Sollaren.Tunnel.Definition.Models.Controller;

    public class TunnelClientService : IDisposable
    {
        private const string TunnelClientConfigPath = "TunnelClientConfig";
        private HttpClient _httpClient;

        public TunnelClientService(IConfiguration configuration)
        {
            _httpClient = new HttpClient();
            // A missing URL makes the Uri constructor throw, so the service cannot be created
            // without it.
            _httpClient.BaseAddress = new Uri(configuration.GetSection(TunnelClientConfigPath).GetValue<string>("TunnelServerUrl"));
        }

        public async Task<bool> RegisterClientAsync(TunnelClient tunnelClient)
        {
            bool success = false;
            var result = await _httpClient.PostAsJsonAsync($"/Clients/Add", tunnelClient);
            // Returns true only when the status is a success and the body parses as the text true;
            // any other body or status gives false.
            if (result.IsSuccessStatusCode && bool.TryParse(await result.Content.ReadAsStringAsync(), out success))
            {
                return success;
            }

            return false;
        }

        /// <summary>
        /// Returns the pair (registered, owned by another licence): (true, true) when the stored
        /// ClientAppId differs from licenseNo, (true, false) when it matches, and (false, false) on
        /// 404.
        /// </summary>
        public async Task<(bool, bool)> GetClientDomainInfoAsync(string clientId, string licenseNo, CancellationToken token)
        {
            var info = await _httpClient.GetAsync($"/Clients?clientId={clientId}", token);
            if (info.IsSuccessStatusCode)
            {
                var content = await info.Content.ReadAsStringAsync();
                if (!string.IsNullOrWhiteSpace(content))
                {
                    var client = JsonSerializer.Deserialize<TunnelClient>(content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });

                    if (client is not null)
                    {
                        if (client.ClientAppId != licenseNo)
                        {
                            //Domain patří jinýmu uživateli
                            return (true, true);
                        }
                        else
                        {
                            //Domain patří uživateli
                            return (true, false);
                        }
                    }
                }
            }
            else if (!info.IsSuccessStatusCode && info.StatusCode == HttpStatusCode.NotFound)
            {
                //Doména zatím není registrovaná
                return (false, false);
            }

            // Reached for any other failing status, for an empty body, or for a body that
            // deserializes to null.
            throw new InvalidOperationException($"Cannot resolve domain info");
        }

        public void Dispose()
        {
            _httpClient?.Dispose();
        }
    }
}
