/*
 * Prepares browser automation drivers with WebDriverManager. Download ends any running driver
 * process of that name, switches the process working directory to a per-user application-data
 * folder, and tries a driver matching the installed browser, falling back to the latest version.
 * The working directory is then set to the program path. App settings can name a fixed driver,
 * which skips the download entirely, and can also supply extra browser arguments.
 */
using System;
using WebDriverManager.DriverConfigs;
using WebDriverManager;
using WebDriverManager.Helpers;
using System.Diagnostics;
using WebDriverManager.DriverConfigs.Impl;
using System.IO;
using System.Configuration;

namespace MonS3DLL
{
    public static class WebBrowserUpdateClass
    {
        public static void Download(IDriverConfig config, string binary)
        {
            // A driver named in the settings is used as it is; nothing is downloaded.
            if (!string.IsNullOrEmpty(GetDriverPathSetting())) return;
            // Any running process with the driver's name is ended before setup starts.
            KillDriver(binary);
            Architecture architecture = Environment.Is64BitOperatingSystem ? Architecture.X64 : Architecture.X32;
            // The current directory stays on the driver folder while SetUpDriver runs. The finally
            // block sets it to GlobalsClass.programPath, not to whatever directory was current
            // before the call.
            PrepareDirectoryAndSet();

            try
            {
                bool isError = false;
                try
                {
                    // Any failure of the matching-version attempt sets isError and triggers a
                    // second attempt with the latest version. A failure there is only logged, so
                    // setup errors never leave this method.
                    new DriverManager().SetUpDriver(config, VersionResolveStrategy.MatchingBrowser, architecture);
                }
                catch
                {
                    isError = true;
                }

                if (isError)
                {
                    try
                    {
                        // The browser version is not yet supported, will automatically choose the latest driver version
                        new DriverManager().SetUpDriver(config, VersionResolveStrategy.Latest, architecture);
                    }
                    catch (Exception ex)
                    {
                        GlobalsClass.Log(ex.Message);
                    }
                }

            }
            finally
            {
                Directory.SetCurrentDirectory(GlobalsClass.programPath);
            }
        }

        private static void KillDriver(string name)
        {
            try
            {
                // Names are given without extension, as Process.GetProcessesByName expects. Any
                // exception is ignored, and an exception partway through stops the remaining
                // kills.
                var service = Process.GetProcessesByName(name);
                foreach (var s in service)
                    s.Kill();
            }
            catch { }
        }

        public static void KillAllDrivers()
        {
            KillDriver("chromedriver");
            KillDriver("geckodriver");
            KillDriver("msedgedriver");
        }
        
        public static void PrepareDirectoryAndSet()
        {
            string location = GetDriverLocation();
            Directory.CreateDirectory(location);
            Directory.SetCurrentDirectory(location);
        }

        public static string GetDriverLocation()
        {
            // Resolves to a fixed subfolder of the current user's roaming application-data folder;
            // PrepareDirectoryAndSet creates it if missing.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ExampleVendor");
        }


        /// <summary>
        /// Driver set in the host's .config (appSettings WebDriverPath), used instead of the downloaded ones.
        /// </summary>
        public static string GetDriverPathSetting()
        {
            // Returns null when the key is absent, which Download treats the same as an empty
            // value.
            return ConfigurationManager.AppSettings["WebDriverPath"];
        }

        /// <summary>
        /// Extra browser arguments from the host's .config (appSettings WebBrowserArguments, separated by ';').
        /// </summary>
        public static string[] GetBrowserArgumentsSetting()
        {
            // A missing setting gives an empty array, and empty entries are dropped, so "a;;b"
            // yields "a" and "b".
            return (ConfigurationManager.AppSettings["WebBrowserArguments"] ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public static string GetBinaryName(EnumBrowser enumBrowser)
        {
            switch(enumBrowser)
            {
                case EnumBrowser.Chrome:
                    return "chromedriver";
                case EnumBrowser.Firefox:
                    return "geckodriver";
                case EnumBrowser.Edge:
                    return "msedgedriver";
                default:
                    // An unlisted browser maps to an empty name.
                    return "";
            }

        }


}
}
