/*
 * Installer custom actions that patch the installed appsettings.json by regex text substitution
 * and keep an integer result in a temp file. Set_AppConfig takes its inputs from the session's
 * CustomActionData and reports Success or Failure to the installer. SaveCustomActionsResult and
 * GetCustomActionsResult build the same temp-folder path, so a value written by one is parsed by
 * the other through CustomActionResult.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using WixToolset.Dtf.WindowsInstaller;

namespace Sollaren.S3Api.WebSetup.CustomActions
{
    public class CustomActions
    {
        public const string InstallDir = @"%SystemDrive%\Program Files (x86)\Sollaren\S3Api\";

        public const string DEFAULTPORT_REGEX = "\"DefaultPort\"\\s*:\\s*(\\d+)";

        public const string DATA_PATH_REGEX = "\"DataPath\"\\s*:\\s*\"(.*)\",";

        public const string DOMAIN_REGEX = "\"ClientId\"\\s*:\\s*\"(.*)\"";

        /// <summary>
        /// The trailing ,* consumes any commas, so the replacement, which supplies its own comma,
        /// leaves exactly one.
        /// </summary>
        private const string CHECKS_REGEX = "\"VersionCheckEnabled\"\\s*:\\s*(false|true),*";

        private const string ENABLED_REGEX = "\"Enabled\"\\s*:\\s*.*,";

        [CustomAction]
        public static ActionResult Set_AppConfig(Session session)
        {
            try
            {
                session.Log("Set appsettings.json data path");
                //AppSettings.json beállítása

                var appSettingsPath = Path.Combine(
                  Environment.ExpandEnvironmentVariables(CustomActions.InstallDir),
                  "appsettings.json");

                // A missing key or a missing settings file fails the action without touching the
                // file.
                if (session.CustomActionData.TryGetValue("DataPath", out string dataPath) &&
                    session.CustomActionData.TryGetValue("HTTPSPort", out string httpsPort) &&
                    session.CustomActionData.TryGetValue("Domain", out string domain) &&
                    File.Exists(appSettingsPath))
                {
                    string appSetting = File.ReadAllText(appSettingsPath);
                    // All four patterns must match before anything is written; otherwise the file
                    // is left as is and the action still returns Success.
                    if (Regex.IsMatch(appSetting, DATA_PATH_REGEX) &&
                      Regex.IsMatch(appSetting, CHECKS_REGEX) &&
                      Regex.IsMatch(appSetting, DEFAULTPORT_REGEX) &&
                      Regex.IsMatch(appSetting, DOMAIN_REGEX))
                    {
                        // Backslashes are doubled for JSON string escaping, and $ is doubled
                        // because Regex.Replace treats $ as a substitution marker in the
                        // replacement; C:\Data is stored as C:\\Data.
                        appSetting = Regex.Replace(appSetting, DATA_PATH_REGEX, "\"DataPath\":\"" + dataPath.Replace("\\", "\\\\").Replace("$", "$$") + "\",");
                        appSetting = Regex.Replace(appSetting, CHECKS_REGEX, "\"VersionCheckEnabled\":true,");
                        appSetting = Regex.Replace(appSetting, DEFAULTPORT_REGEX, "\"DefaultPort\":" + httpsPort.Replace("$", "$$"));
                        if (!String.IsNullOrWhiteSpace(domain))
                        {
                            appSetting = Regex.Replace(appSetting, DOMAIN_REGEX, "\"ClientId\":\"" + domain.Replace("$", "$$") + "\"");
                            // Regex.Replace changes every match, so each match of the Enabled
                            // pattern in the file is set to true.
                            appSetting = Regex.Replace(appSetting, ENABLED_REGEX, "\"Enabled\":true,");
                        }
                        File.WriteAllText(appSettingsPath, appSetting);
                        session.Log($"appsettings.json data path: '{dataPath}'");
                    }
                    else
                    {
                        session.Log("appsettings.json data path is already set or not match.");
                    }

                }
                else
                {
                    session.Log($"Missing data: DataPath-{session.CustomActionData.ContainsKey("DataPath")}, HTTPSPort-{session.CustomActionData.ContainsKey("HTTPSPort")}\", Domain-{session.CustomActionData.ContainsKey("Domain")}\"");
                    return ActionResult.Failure;
                }


            }
            catch (Exception ex)
            {
                // Any exception, such as an I/O error, is logged and returned as Failure instead
                // of propagating to the installer.
                session.Log($"Set appsettings.json data path error {ex}");
                return ActionResult.Failure;
            }
            

            return ActionResult.Success;
        }

        private static void SaveCustomActionsResult(int exitCode, Session session)
        {
            var resultPath = Path.Combine(Path.GetTempPath(), "CustomActions.json");
            session.Log($"Save CustomActions to {resultPath}");
            File.WriteAllText(resultPath, new CustomActionResult(exitCode).ToString());
        }


        public static CustomActionResult GetCustomActionsResult(Action<string> log)
        {
            var resultPath = Path.Combine(Path.GetTempPath(), "CustomActions.json");
            log($"Get CustomActions from {resultPath}");
            // File.ReadAllText throws if the file is absent; Parse returns null when the text
            // holds no readable result.
            return CustomActionResult.Parse(File.ReadAllText(resultPath));
        }
    }
}
