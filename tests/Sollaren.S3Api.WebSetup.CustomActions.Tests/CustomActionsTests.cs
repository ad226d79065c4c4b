/*
 * Tests the installer custom actions without an installer. Each test points the SystemDrive
 * environment variable at a new temporary folder and writes a known appsettings.json into the
 * expanded CustomActions.InstallDir. It then runs Set_AppConfig through a Session whose log goes
 * to a StringWriter, with semicolon-separated CustomActionData. Assertions compare the rewritten
 * file text and the log. Dispose restores SystemDrive and removes every folder created under the
 * temporary name.
 */
using System;
using System.IO;
using WixToolset.Dtf.WindowsInstaller;
using Xunit;

namespace Sollaren.S3Api.WebSetup.CustomActions.Tests
{
    /// <summary>
    /// The install folder is %SystemDrive%\Program Files (x86)\Sollaren\S3Api\: SystemDrive points at
    /// a temporary folder (on Linux the backslashed rest becomes one folder name).
    /// </summary>
    public class CustomActionsTests : IDisposable
    {
        /// <summary>
        /// The exact baseline text; the failure test compares the file against it character for
        /// character to prove nothing was written.
        /// </summary>
        private const string AppSettings =
@"{
  ""DefaultPort"": 5001,
  ""S3ApiConfig"": {
    ""DataPath"": ""C:\\Old"",
    ""VersionCheckEnabled"": false,
    ""Version"": ""1.0.0""
  },
  ""TunnelClientConfig"": {
    ""ClientId"": ""old-client"",
    ""Enabled"": false,
    ""Interval"": 30
  },
  ""UpdateConfiguration"": {
    ""Enabled"": false,
    ""Hours"": 2
  }
}";

        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own folder.
        /// </summary>
        private readonly string _systemDrive = Path.Combine(Path.GetTempPath(), "sd-" + Guid.NewGuid().ToString("N"));
        private readonly string _originalSystemDrive = Environment.GetEnvironmentVariable("SystemDrive");
        private readonly string _appSettingsPath;
        private readonly StringWriter _log = new StringWriter();

        public CustomActionsTests()
        {
            // Process-wide change; it makes the InstallDir expansion land under the temporary
            // folder.
            Environment.SetEnvironmentVariable("SystemDrive", _systemDrive);
            var installDir = Environment.ExpandEnvironmentVariables(CustomActions.InstallDir);
            Directory.CreateDirectory(installDir);
            _appSettingsPath = Path.Combine(installDir, "appsettings.json");
            File.WriteAllText(_appSettingsPath, AppSettings);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SystemDrive", _originalSystemDrive);
            // Matches by prefix because on Linux the install folder is a sibling named like
            // "sd-…\Program Files (x86)\Sollaren\S3Api\" rather than a child of _systemDrive.
            foreach (var dir in Directory.GetDirectories(Path.GetDirectoryName(_systemDrive), Path.GetFileName(_systemDrive) + "*"))
            {
                Directory.Delete(dir, true);
            }
        }

        private ActionResult SetAppConfig(string customActionData)
        {
            var session = new Session(_log);
            session["CustomActionData"] = customActionData;
            return CustomActions.Set_AppConfig(session);
        }

        [Fact]
        public void Set_AppConfig_RewritesDataPathChecksPortClientIdAndEveryEnabled()
        {
            // With a Domain, the action sets the port, data path and client id and switches every
            // Enabled flag on.
            var result = SetAppConfig(@"DataPath=D:\S3 Data;HTTPSPort=5443;Domain=myfirm");

            Assert.Equal(ActionResult.Success, result);
            // Rewritten values lose the space after the colon while untouched keys keep it, so
            // values are replaced in place rather than the file being reserialized; the path's
            // backslash is written JSON-escaped.
            Assert.Equal(
@"{
  ""DefaultPort"":5443,
  ""S3ApiConfig"": {
    ""DataPath"":""D:\\S3 Data"",
    ""VersionCheckEnabled"":true,
    ""Version"": ""1.0.0""
  },
  ""TunnelClientConfig"": {
    ""ClientId"":""myfirm"",
    ""Enabled"":true,
    ""Interval"": 30
  },
  ""UpdateConfiguration"": {
    ""Enabled"":true,
    ""Hours"": 2
  }
}", File.ReadAllText(_appSettingsPath));
        }

        [Fact]
        public void Set_AppConfig_WithoutDomain_KeepsTunnelSettings()
        {
            // An empty Domain leaves the tunnel section alone; "$0" in the path must still reach
            // the file literally.
            var result = SetAppConfig(@"DataPath=D:\Data$0;HTTPSPort=443;Domain=");

            Assert.Equal(ActionResult.Success, result);
            var appSettings = File.ReadAllText(_appSettingsPath);
            Assert.Contains(@"""DataPath"":""D:\\Data$0"",", appSettings);
            Assert.Contains(@"""DefaultPort"":443,", appSettings);
            Assert.Contains(@"""ClientId"": ""old-client""", appSettings);
            // The leading quote makes this match only keys named exactly Enabled, not
            // VersionCheckEnabled.
            Assert.DoesNotContain(@"""Enabled"":true", appSettings);
        }

        [Fact]
        public void Set_AppConfig_MissingKeyOrFile_FailsAndLeavesFile()
        {
            // Without HTTPSPort the action fails before writing, and the log records that key as
            // not found.
            Assert.Equal(ActionResult.Failure, SetAppConfig(@"DataPath=D:\Data;Domain=myfirm"));
            Assert.Equal(AppSettings, File.ReadAllText(_appSettingsPath));
            Assert.Contains("HTTPSPort-False", _log.ToString());

            // A missing appsettings.json also fails, even with every key present.
            File.Delete(_appSettingsPath);
            Assert.Equal(ActionResult.Failure, SetAppConfig(@"DataPath=D:\Data;HTTPSPort=443;Domain=myfirm"));
        }

        [Fact]
        public void GetCustomActionsResult_ReadsInstallIisResultFile()
        {
            // The action reads this fixed file in the temp folder; finally removes it so other
            // runs start without it.
            var resultPath = Path.Combine(Path.GetTempPath(), "CustomActions.json");
            try
            {
                File.WriteAllText(resultPath, "InstallIISResult:3010");
                Assert.Equal(3010, CustomActions.GetCustomActionsResult(_log.WriteLine).InstallIISResult);

                File.WriteAllText(resultPath, "no result");
                // Text without the InstallIISResult entry yields null rather than a result object.
                Assert.Null(CustomActions.GetCustomActionsResult(_log.WriteLine));
            }
            finally
            {
                File.Delete(resultPath);
            }
        }
    }
}
