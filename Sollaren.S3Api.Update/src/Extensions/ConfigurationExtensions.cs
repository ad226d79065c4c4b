/*
 * Rewrites chosen values in the application's own JSON settings file on disk. It picks the
 * production or development file and finds its folder through the JSON providers already
 * registered in the configuration. UpdateAppSettings reads the file, walks each update's
 * colon-separated path down the JSON tree, sets the named property, and writes the whole document
 * back indented. GetDefaultPort reads a single integer setting.
 */
using Microsoft.Extensions.Configuration.Json;
using Microsoft.Extensions.FileProviders;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Sollaren.S3Api.Extensions;

public static class ConfigurationExtensions
{
    private const string AppSettingsFile = "appsettings.json";
    private const string AppSettingsDevFile = "appsettings.Development.json";

    public static int GetDefaultPort(this IConfiguration config) => config.GetValue<int>("DefaultPort");

    public static void UpdateAppSettings(this IConfiguration config, bool isProduction, (string Path, string Name, object Value)[] configUpdates)
    {
        var configurationRoot = config as IConfigurationRoot;

        IEnumerable<JsonConfigurationProvider> jsonProviders = configurationRoot!.Providers.OfType<JsonConfigurationProvider>();
        var appSettingsFile = isProduction ? AppSettingsFile : AppSettingsDevFile;
        // The match compares the provider's relative path with the bare file name, so the file
        // must have been added under exactly that name; with no match, provider is null and the
        // next line throws.
        var provider = jsonProviders.FirstOrDefault(ac => ac.Source.Path == appSettingsFile);

        var appSettingsAbsolutePath = Path.Combine((provider!.Source.FileProvider as PhysicalFileProvider)!.Root, provider.Source.Path!);
        if (!string.IsNullOrWhiteSpace(appSettingsAbsolutePath) && File.Exists(appSettingsAbsolutePath))
        {
            var appSettingsContent = File.ReadAllText(appSettingsAbsolutePath);
            var appSettingsJsonDoc = JsonSerializer.Deserialize<JsonObject>(appSettingsContent);
            foreach (var update in configUpdates)
            {
                JsonNode? node = appSettingsJsonDoc;
                var parentNodes = update.Path.Split(':');
                foreach (var path in parentNodes)
                {
                    // A segment absent from the JSON yields a null node, and the assignment below
                    // then throws. For example, Path "UpdateConfig" with Name "LocalVersion" sets
                    // UpdateConfig.LocalVersion.
                    node = node![path];
                }

                node![update.Name] = JsonValue.Create(update.Value);
            }

            // Formatting and property order of the file are rewritten from the parsed tree.
            File.WriteAllText(appSettingsAbsolutePath, JsonSerializer.Serialize(appSettingsJsonDoc, new JsonSerializerOptions { WriteIndented = true }));
        }
    }
}
