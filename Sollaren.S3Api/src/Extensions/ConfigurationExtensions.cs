/*
 * Reads the default port from configuration and rewrites values in the JSON settings file that
 * backs a configuration root. UpdateAppSettings chooses the production or development settings
 * file and finds the JSON provider that loaded it to get the file's physical path. It then loads
 * the file as a JSON object tree and, for each update, walks the colon-separated section path and
 * sets the key. Finally it writes the whole tree back to disk, indented.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.Json;
using Microsoft.Extensions.FileProviders;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Sollaren.S3Api.Extensions
{
    public static class ConfigurationExtensions
    {
        private const string AppSettingsFile = "appsettings.json";
        private const string AppSettingsDevFile = "appsettings.Development.json";

        /// <summary>
        /// Returns 0 when DefaultPort is absent, because GetValue&lt;int&gt; falls back to the type
        /// default.
        /// </summary>
        public static int GetDefaultPort(this IConfiguration config) => config.GetValue<int>("DefaultPort");

        public static void UpdateAppSettings(this IConfiguration config, bool isProduction, (string? section, string key, object? value)[] configUpdates)
        {
            // The caller must pass the configuration root itself, because the providers list is
            // reachable only through IConfigurationRoot.
            var configuration = config as IConfigurationRoot;

            var jsonProviders = configuration.Providers.OfType<JsonConfigurationProvider>();
            var appSettingsFile = isProduction ? AppSettingsFile : AppSettingsDevFile;

            // The settings file must have been registered under exactly this relative name, since
            // the match compares the source path as written.
            JsonConfigurationProvider jsonConfigProvider = jsonProviders
                .FirstOrDefault(e => e.Source.Path == appSettingsFile);

            // The file provider must be a physical one so that the file has a real directory to
            // combine with.
            var root = (jsonConfigProvider.Source.FileProvider as PhysicalFileProvider).Root;
            var settingsPath = Path.Combine(root, jsonConfigProvider.Source.Path);

            if (!string.IsNullOrWhiteSpace(settingsPath) && File.Exists(settingsPath))
            {
                string? fileContent = File.ReadAllText(settingsPath);
                var configObjects = JsonSerializer.Deserialize<JsonObject>(fileContent);

                foreach ((string? section, string key, object? value) in configUpdates)
                {
                    var node = (JsonNode)configObjects;

                    // For section "Logging:LogLevel" and key "Default", this loop steps into
                    // Logging and then LogLevel, and the assignment below sets Default there; each
                    // segment must already exist in the file.
                    foreach (var path in section.Split(':'))
                    {
                        node = node[path];
                    }

                    // Creates the key when it is missing and overwrites it when it exists, storing
                    // the object wrapped as a JSON value.
                    node[key] = JsonValue.Create(value);
                }

                // The whole file is rewritten from the parsed tree, so its original formatting is
                // not kept.
                File.WriteAllText(settingsPath, JsonSerializer.Serialize<JsonObject>(configObjects, new JsonSerializerOptions()
                {
                    WriteIndented = true
                }));
            }
        }
    }
}
