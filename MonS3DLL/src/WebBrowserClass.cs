/*
 * Drives a local browser through Selenium. OpenInNewWindow reads the user's default browser from
 * the registry and keeps it only if it is Chrome, Firefox or Edge and is also registered as
 * installed. It then requests the matching driver and tries driver versions newest first, copying
 * the user's download settings into the new session. The started driver is kept in the static
 * Driver field together with IsDisposed, which CloseWindow checks before quitting; OpenInNewWindow
 * calls CloseWindow first, so at most one session is live. When no driver starts, the URL is
 * handed to the shell instead. The wait helpers and the login methods all act on Driver, so they
 * need a successful OpenInNewWindow first.
 */
using Microsoft.Win32;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Edge;
using OpenQA.Selenium.Firefox;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Interactions;
using WebDriverManager.DriverConfigs.Impl;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace MonS3DLL
{
    public static class WebBrowserClass
    {
        /// <summary>
        /// Assigned only when a driver starts. CloseWindow quits and disposes it without clearing
        /// the field, so only IsDisposed tells whether it is live.
        /// </summary>
        public static IWebDriver Driver;

        private const int ciMinimumEdgeVersion = 97;

        #region CloseWindow

        /// <summary>
        /// Starts true, so CloseWindow does nothing before the first session. It becomes false only
        /// after a driver has started and true again once CloseWindow quits it.
        /// </summary>
        private static bool IsDisposed = true;

        public static void CloseWindow()
        {
            if (!IsDisposed)
            {
                // Quit ends the browser and its driver process before Dispose releases the object.
                Driver.Quit();
                Driver.Dispose();
                IsDisposed = true;
            }
        }

        #endregion

        #region OpenProcess

        public static void OpenProcess(string name)
        {
            // UseShellExecute with the open verb lets Windows pick the handler, so a URL opens in
            // the default browser.
            Process.Start(new ProcessStartInfo(name) { UseShellExecute = true, Verb = "open" });
        }

        #endregion

        #region GetDefaulBrowser

        /// <summary>
        /// Returns the raw registry value. On NT version 6 or later it is the ProgId the user chose
        /// for http (for example ChromeHTML); otherwise it is a shell open command line. Callers
        /// only test the result with Contains. A missing key or value raises an exception here
        /// rather than returning empty.
        /// </summary>
        private static string GetDefaultBrowser()
        {
            System.OperatingSystem os_info = Environment.OSVersion;
            string result = "";
            if ((os_info.Platform == PlatformID.Win32NT) && (os_info.Version.Major >= 6))
            {
                RegistryKey regKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\shell\Associations\UrlAssociations\http\UserChoice", false);
                if (regKey != null)
                {
                    result = regKey.GetValue("Progid").ToString();
                }
                else
                {
                    // With no per-user choice, it falls back to the machine-wide IE.HTTP open
                    // command, whose default value is a command line.
                    regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes\IE.HTTP\shell\open\command", false);
                    result = regKey.GetValue("").ToString();
                }
            }
            else
            {
                RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command", false);
                result = regKey.GetValue("").ToString();
            }
            return result;
        }

        #endregion

        #region GetValueFromArray

        /// <summary>
        /// Treats lines as alternating key and value tokens and returns the element after the first
        /// exact match of param, or empty when nothing matches. Example: {default_directory, C:\Dl,
        /// prompt_for_download, false} with prompt_for_download gives false.
        /// </summary>
        private static string GetValueFromArray(string[] lines, string param)
        {
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i] == param)
                    return lines[i + 1];
            }
            return string.Empty;
        }

        #endregion

        #region IsInstalled

        /// <summary>
        /// Case-insensitive substring match of browserName against the machine-wide
        /// StartMenuInternet subkey names, so Chrome matches any subkey whose name contains chrome.
        /// Per-user registrations under CurrentUser are not consulted.
        /// </summary>
        private static bool IsInstalled(string browserName)
        {
            bool result = false;
            RegistryKey reg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Clients\StartMenuInternet");
            foreach (string skName in reg.GetSubKeyNames())
            {
                if (skName.ToLower().Contains(browserName.ToLower()))
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        #endregion

        #region GetChromiumPref

        const string csDownload = "download.";
        /// <summary>
        /// Keys looked up inside the download object of a Chromium Preferences file.
        /// </summary>
        const string csUserPrefParamDir = "default_directory";
        const string csUserPrefParamUpgrade = "directory_upgrade";
        const string csUserPrefParamPrompt = "prompt_for_download";

        /// <summary>
        /// Reads a Chromium-style Preferences file under local AppData without a JSON parser. It
        /// cuts the text between "download":{ and the next }, splits it into key and value tokens,
        /// and looks up the three settings. It returns true once that block is found, even if no
        /// setting parses; each valid flag says whether the matching value was a literal true or
        /// false.
        /// </summary>
        static bool GetChromiumPref(string pathInAppDataLocal, out string dirValue, out bool upgradeValid, out bool upgradeValue, out bool promptValid, out bool promptValue)
        {
            bool result = false;
            dirValue = "";
            upgradeValid = false;
            upgradeValue = false;
            promptValid = false;
            promptValue = false;

            string lad = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string pref = lad + Path.DirectorySeparatorChar + pathInAppDataLocal;
            if (File.Exists(pref))
            {
                string content = string.Empty;
                using (TextReader tr = new StreamReader(pref))
                {
                    content = tr.ReadToEnd();
                }
                const string csSearch = "\"download\":{";
                int pos = content.IndexOf(csSearch);
                if (pos != -1)
                {
                    content = content.Substring(pos + csSearch.Length);
                    // The first closing brace ends the cut, so a nested object inside download
                    // would end the block early.
                    pos = content.IndexOf("}");
                    if (pos != -1)
                    {
                        content = content.Substring(0, pos);
                        // Trace for "default_directory":"C:\\Dl","prompt_for_download":false. The
                        // separator ": ends default_directory, ", ends C:\\Dl, and ": ends
                        // prompt_for_download, which gives four tokens ending in false.
                        string[] contentArr = content.Split(new string[] { "\":", "\",", ",\"" }, StringSplitOptions.None);
                        for (int i = 0; i < contentArr.Length; i++)
                            contentArr[i] = contentArr[i].Replace("\"", "").Replace(@"\\", @"\");
                        string upgrade, prompt;
                        dirValue = GetValueFromArray(contentArr, csUserPrefParamDir);
                        upgrade = GetValueFromArray(contentArr, csUserPrefParamUpgrade);
                        prompt = GetValueFromArray(contentArr, csUserPrefParamPrompt);
                        // TryParse accepts true or false in any case. Anything else, including a
                        // missing key (empty string), leaves the valid flag false, so the caller
                        // skips that preference.
                        upgradeValid = bool.TryParse(upgrade, out upgradeValue);
                        promptValid = bool.TryParse(prompt, out promptValue);
                        result = true;
                    }
                }
            }
            return result;
        }

        #endregion

        #region GetFireFoxPrefFilePath

        /// <summary>
        /// Finds the prefs.js of a Firefox profile under roaming AppData. It walks the profiles.ini
        /// sections Profile0 to Profile19, stops at the first missing section or section without a
        /// Name, and takes the first whose prefs.js exists. Otherwise it falls back to the first
        /// Profiles subfolder matching *.default*. It returns empty when neither step yields a
        /// path.
        /// </summary>
        static string GetFireFoxPrefFilePath()
        {
            var appData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string ffProfilePath = "\\Mozilla\\Firefox\\";
            string pathProfilesINI = appData + ffProfilePath + "profiles.ini";
            string result = "";
            IniFile iniFileProps = new IniFile(pathProfilesINI);
            for (int i = 0; i < 20; i++)
            {
                string section = "Profile" + i.ToString();
                if (!iniFileProps.SectionExists(section))
                    break;
                if (!iniFileProps.KeyExists(section, "Name"))
                    break;
                // Path is joined to the Firefox folder as a relative path, with forward slashes
                // turned into backslashes, e.g. Profiles/abc.default becomes Profiles\abc.default.
                string path = iniFileProps.Read(section, "Path").Replace("/", @"\");
                string pathPref = appData + ffProfilePath + path + @"\" + "prefs.js";
                if (File.Exists(pathPref))
                {
                    result = pathPref;
                    break;
                }
            }
            if (string.IsNullOrEmpty(result))
            {
                var dirs = Directory.GetDirectories(appData + ffProfilePath + "Profiles", "*.default*", SearchOption.TopDirectoryOnly);
                // This path is returned without an existence check; the caller's File.Exists
                // covers that.
                if (dirs.Length > 0)
                    result = Path.Combine(dirs[0], "prefs.js");
            }
            return result;
        }

        #endregion

        #region GetChangedNumInVer

        /// <summary>
        /// Builds a sort key by left-padding each dot-separated part to six characters, so ordinal
        /// string comparison follows numeric order. For example, 99.0.1 becomes
        /// 000099.000000.000001 and sorts before 000100.000000.000001, whereas raw "99" would sort
        /// after "100". Parts longer than six characters are kept whole, since PadLeft never
        /// truncates.
        /// </summary>
        static string GetChangedNumInVer(string ver)
        {
            string[] numArr = ver.Split(new char[] { '.' });
            string result = string.Empty;
            foreach (string num in numArr)
            {
                if (result != string.Empty)
                    result += ".";
                result += num.PadLeft(6, Convert.ToChar("0"));
            }
            return result;
        }

        #endregion

        #region OpenInNewWindow

        /// <summary>
        /// Returns true when a Selenium session opened and navigated to url, and false after
        /// falling back to the shell. Chrome is checked before Firefox, then Edge.
        /// </summary>
        public static bool OpenInNewWindow(string url)
        {
            // Ends any previous session first, so the static Driver is replaced rather than left
            // running.
            CloseWindow();

            // ZIŠKÁNÍ PROHLIZEČE A DOWNLOAD PROGRAMU
            //---------------------------------------------------
            string browserFound = GetDefaultBrowser();
            // Each flag needs both the default-browser ProgId and an installed registration, so a
            // browser that is installed but not the default is never used.
            bool enabledChrome = (browserFound.Contains("ChromeHTML") && IsInstalled(EnumBrowser.Chrome.ToString()));
            bool enabledFireFox = (browserFound.Contains("FirefoxURL") && IsInstalled(EnumBrowser.Firefox.ToString()));
            bool enabledMicrosoftEdge = (browserFound.Contains("MSEdgeHTM") && IsInstalled(EnumBrowser.Edge.ToString()));
            EnumBrowser enumBrowser = EnumBrowser.None;
            bool openInNewWindow = false;
            if (enabledChrome)
                enumBrowser = EnumBrowser.Chrome;
            else
            {
                if (enabledFireFox)
                    enumBrowser = EnumBrowser.Firefox;
                else
                {
                    if (enabledMicrosoftEdge)
                        enumBrowser = EnumBrowser.Edge;
                }
            }
            string directory = string.Empty;
            if (enumBrowser != EnumBrowser.None)
            {
                string driverLocation = WebBrowserUpdateClass.GetDriverLocation();
                // Each browser gets its own subfolder named after the enum value under the driver
                // location; CreateDirectory does nothing if the folder already exists.
                directory = driverLocation + Path.DirectorySeparatorChar + enumBrowser.ToString();
                Directory.CreateDirectory(directory);
            }
            if (enumBrowser == EnumBrowser.Chrome)
                WebBrowserUpdateClass.Download(new ChromeConfig(), "chromedriver");
            else
            {
                if (enumBrowser == EnumBrowser.Firefox)
                    WebBrowserUpdateClass.Download(new FirefoxConfig(), "geckodriver");
                else
                {
                    if (enumBrowser == EnumBrowser.Edge)
                        WebBrowserUpdateClass.Download(new EdgeConfig(), "msedgedriver");
                }
            }

            // OTEVŘENÍ PROHLIŽEČE
            //---------------------------------------------------
            if (enumBrowser != EnumBrowser.None)
            {
                // Začátek cyklu zkoušení prohlížečů.
                List<string> names = new List<string>();
                // A non-empty setting becomes the only candidate and is used verbatim as the full
                // executable path on that single attempt.
                string driverSetting = WebBrowserUpdateClass.GetDriverPathSetting();
                // Each subfolder of the browser's driver directory is one downloaded driver
                // version (or the one driver the settings name). An empty folder throws E001
                // instead of falling back to the shell.
                if (!string.IsNullOrEmpty(driverSetting))
                    names.Add(driverSetting);
                else
                    names.AddRange(from d in Directory.GetDirectories(directory) select new DirectoryInfo(d).Name);
                if (names.Count == 0)
                    throw new Exception("E001");
                List<SortArrClass> list = new List<SortArrClass>();
                foreach (string workName in names)
                    list.Add(new SortArrClass() { OriginalName = workName, SortName = GetChangedNumInVer(workName) });
                // Sorted ascending by padded key, so the loop below walks from the end to try the
                // highest version first.
                list.Sort(delegate (SortArrClass x, SortArrClass y) {
                    return x.SortName.CompareTo(y.SortName);
                });
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    string workVersion = directory + "\\" + list[i].OriginalName;
                    // Expected layout per version folder is <version>\X64 or X32\<binary>.exe,
                    // chosen by operating-system bitness.
                    string driverpath = !string.IsNullOrEmpty(driverSetting) ? driverSetting :
                        workVersion + "\\" + (Environment.Is64BitOperatingSystem ? "X64" : "X32") + "\\" + WebBrowserUpdateClass.GetBinaryName(enumBrowser) + ".exe";
                    // CHOROME
                    if (enabledChrome)
                    {
                        // The service takes the directory and file name split out of driverpath.
                        // HideCommandPromptWindow keeps the driver console hidden, and
                        // DisableBuildCheck lets a driver start even when its build differs from
                        // the browser's.
                        var service = ChromeDriverService.CreateDefaultService(Path.GetDirectoryName(driverpath), Path.GetFileName(driverpath));
                        service.HideCommandPromptWindow = true;
                        service.DisableBuildCheck = true;
                        ChromeOptions chOptions = new ChromeOptions();
                        chOptions.AddArguments(WebBrowserUpdateClass.GetBrowserArgumentsSetting());
                        // Copies the user's own download folder and download flags into the
                        // automated session, whose profile otherwise starts with defaults.
                        if (GetChromiumPref(@"Google\Chrome\User Data\Default\Preferences", out string dir, out bool valid, out bool value, out bool valid1, out bool value1))
                        {
                            if (!string.IsNullOrEmpty(dir))
                                chOptions.AddUserProfilePreference("download.default_directory", dir);
                            if (valid)
                            {
                                chOptions.AddUserProfilePreference("download.directory_upgrade", value);
                            }
                            if (valid1)
                            {
                                chOptions.AddUserProfilePreference("download.prompt_for_download", value1);
                            }
                        }
                        // A failed start is swallowed so the loop moves to the next older version;
                        // if every version fails, the shell fallback below runs.
                        try
                        {
                            Driver = new ChromeDriver(service, chOptions);
                            openInNewWindow = true;
                        }
                        catch
                        {
                        }
                    }
                    // FIREFOX
                    else if (enabledFireFox)
                    {
                        var service = FirefoxDriverService.CreateDefaultService(Path.GetDirectoryName(driverpath), Path.GetFileName(driverpath));
                        service.HideCommandPromptWindow = true;
                        FirefoxOptions ffOptions = new FirefoxOptions();
                        // A new profile is created, so only the download preferences copied below
                        // carry over from the user's profile.
                        ffOptions.Profile = new FirefoxProfile();
                        var pathPref = GetFireFoxPrefFilePath();
                        if (File.Exists(pathPref))
                        {
                            using (TextReader tr = new StreamReader(pathPref))
                            {
                                const string csDownloadDir = "browser.download.dir";
                                const string csDownloadKey = "user_pref(\"" + csDownloadDir + "\", " + "\"";
                                const string csFolderList = "browser.download.folderList";
                                const string csFolderKey = "user_pref(\"" + csFolderList + "\", ";
                                const string csUseDownloadDir = "browser.download.useDownloadDir";
                                const string csUseDownloadDirKey = "user_pref(\"" + csUseDownloadDir + "\", ";

                                bool dirFound = false;
                                bool folderFound = false;
                                bool PromtFound = false;
                                string dirStr = string.Empty;
                                string folderListStr = string.Empty;
                                byte folderListNum = 0;
                                string useDownloadDirStr = string.Empty;
                                bool useDownloadDirBool = false;
                                string line;
                                // Scans prefs.js line by line for the three user_pref entries and
                                // takes the first usable match of each.
                                while ((line = tr.ReadLine()) != null)
                                {
                                    if (!dirFound && line.StartsWith(csDownloadKey))
                                    {
                                        dirStr = line.Substring(csDownloadKey.Length);
                                        // Example: user_pref("browser.download.dir", "C:\\Dl");
                                        // leaves C:\\Dl"); after the prefix. Dropping the last
                                        // three characters and collapsing the backslashes gives
                                        // C:\Dl.
                                        dirStr = dirStr.Substring(0, dirStr.Length - 3).Replace(@"\\", @"\");
                                        // The directory counts only if it exists on disk;
                                        // otherwise a later line for the same key is still tried.
                                        dirFound = Directory.Exists(dirStr);
                                    }
                                    else if (!folderFound && line.StartsWith(csFolderKey))
                                    {
                                        folderListStr = line.Substring(csFolderKey.Length);
                                        // Example: user_pref("browser.download.folderList", 2);
                                        // leaves 2); and dropping the trailing two characters
                                        // gives 2.
                                        folderListStr = folderListStr.Substring(0, folderListStr.Length - 2);
                                        folderFound = byte.TryParse(folderListStr, out folderListNum);
                                    }
                                    else if (!PromtFound && line.StartsWith(csUseDownloadDirKey))
                                    {
                                        useDownloadDirStr = line.Substring(csUseDownloadDirKey.Length);
                                        useDownloadDirStr = useDownloadDirStr.Substring(0, useDownloadDirStr.Length - 2);
                                        PromtFound = bool.TryParse(useDownloadDirStr, out useDownloadDirBool);
                                    }
                                }
                                // The directory and folderList are set only together, since
                                // folderList selects which download location Firefox uses;
                                // useDownloadDir is added only alongside them.
                                if (dirFound & folderFound)
                                {
                                    ffOptions.Profile.SetPreference(csDownloadDir, dirStr);
                                    ffOptions.Profile.SetPreference(csFolderList, (int)folderListNum);
                                    if (PromtFound)
                                    {
                                        ffOptions.Profile.SetPreference(csUseDownloadDir, useDownloadDirBool);
                                    }
                                }
                            }
                        }
                        try
                        {
                            Driver = new FirefoxDriver(service, ffOptions);
                            openInNewWindow = true;
                        }
                        catch
                        {
                        }
                    }
                    // MICROSOFT EDGE
                    else if (enabledMicrosoftEdge)
                    {
                        EdgeDriverService service = EdgeDriverService.CreateDefaultService(Path.GetDirectoryName(driverpath), Path.GetFileName(driverpath));
                        service.HideCommandPromptWindow = true;
                        service.DisableBuildCheck = true;
                        // Unlike Chrome, Edge gets no extra browser arguments from the settings.
                        EdgeOptions edOpions = new EdgeOptions();
                        if (GetChromiumPref(@"Microsoft\Edge\User Data\Default\Preferences", out string dir, out bool valid, out bool value, out bool valid1, out bool value1))
                        {
                            if (!string.IsNullOrEmpty(dir))
                                edOpions.AddUserProfilePreference("download.default_directory", dir);
                            if (valid)
                            {
                                edOpions.AddUserProfilePreference("download.directory_upgrade", value);
                            }
                            if (valid1)
                            {
                                edOpions.AddUserProfilePreference("download.prompt_for_download", value1);
                            }
                        }
                        try
                        {
                            Driver = new EdgeDriver(service, edOpions);
                            openInNewWindow = true;
                        }
                        catch
                        {
                        }
                    }
                    // Stops at the first driver that started; otherwise the next lower version is
                    // tried.
                    if (openInNewWindow == true)
                        break;
                }
            }
            // Either no supported default browser was found or every driver failed. The URL then
            // goes to the shell, and false tells the caller that Driver is not usable.
            if (openInNewWindow == false)
            {
                OpenProcess(url);
                return false;
            }
            // IsDisposed is cleared only here, after a driver exists, so CloseWindow never quits a
            // driver that failed to start.
            IsDisposed = false;
            Driver.Manage().Window.Maximize();
            Driver.Navigate().GoToUrl(url);
            return true;
        }

        #endregion

        #region WaitFor

        /// <summary>
        /// Polls for up to one minute until the element with that id exists and is displayed; a
        /// missing element counts as not ready yet. When the minute passes, WebDriverWait throws
        /// WebDriverTimeoutException.
        /// </summary>
        public static void WaitFor(string elementID)
        {
            WebDriverWait wait = new WebDriverWait(Driver, TimeSpan.FromMinutes(1));
            Func<IWebDriver, bool> waitForElement = new Func<IWebDriver, bool>((IWebDriver Web) =>
            {
                try
                {
                    return Web.FindElement(By.Id(elementID)).Displayed;
                }
                catch (NoSuchElementException)
                {
                    return false;
                }
            });
            wait.Until(waitForElement);
        }

        public static void WaitForXPath(string element)
        {
            WebDriverWait wait = new WebDriverWait(Driver, TimeSpan.FromMinutes(1));
            Func<IWebDriver, bool> waitForElement = new Func<IWebDriver, bool>((IWebDriver Web) =>
            {
                try
                {
                    return Web.FindElement(By.XPath(element)).Displayed;
                }
                catch (NoSuchElementException)
                {
                    return false;
                }
            });
            wait.Until(waitForElement);
        }

        /// <summary>
        /// Waits on an element already found rather than searching again, with the same one-minute
        /// limit.
        /// </summary>
        public static void WaitForElement(IWebElement element)
        {
            WebDriverWait wait = new WebDriverWait(Driver, TimeSpan.FromMinutes(1));
            Func<IWebDriver, bool> waitForElement = new Func<IWebDriver, bool>((IWebDriver Web) =>
            {
                try
                {
                    return element.Displayed;
                }
                catch (NoSuchElementException)
                {
                    return false;
                }
            });
            wait.Until(waitForElement);
        }

        public static void WaitForComplete()
        {
            // Waits up to 30 seconds for document.readyState to report complete, evaluated by
            // script in the current page.
            new WebDriverWait(Driver, TimeSpan.FromSeconds(30)).Until(driver1 =>
            ((IJavaScriptExecutor)Driver).ExecuteScript("return document.readyState").Equals("complete"));
        }

        #endregion

        #region DatoveSchrankyLogin

        /// <summary>
        /// Waits for the user-id field, types both values, then submits through the user-id
        /// element, which posts its enclosing form.
        /// </summary>
        public static void DatoveSchrankyLogin(string userName, string password)
        {
            WaitFor("Ecom_User_ID");
            Driver.FindElement(By.Id("Ecom_User_ID")).SendKeys(userName);
            Driver.FindElement(By.Id("Ecom_Password")).SendKeys(password);
            Driver.FindElement(By.Id("Ecom_User_ID")).Submit();
        }

        #endregion

        #region PriznaniDPHLogin

        public static void PriznaniDPHLogin(string userName, string password)
        {
            // Clicks the button whose aria-label contains this text, then waits for the resulting
            // page to finish loading.
            WaitForXPath("//button[contains(@aria-label, 'Příhlásit se Datovou schránkou.')]");
            Driver.FindElement(By.XPath("//button[contains(@aria-label, 'Příhlásit se Datovou schránkou.')]")).Click();

            WaitForComplete();
            // Polls up to 15 times, one second apart, until the login menu shows exactly four
            // items. It then picks the second item (index 1) and fills its form through
            // DatoveSchrankyLogin. If the count never reaches four, the method returns without
            // logging in.
            for (int i = 1; i <=15; i++)
            {
                var buttons = Driver.FindElements(By.CssSelector(".login-box__menu-item"));
                if (buttons.Count == 4)
                {
                    buttons[1].Click();
                    WebBrowserClass.DatoveSchrankyLogin(userName, password);
                    return;
                }
                System.Threading.Thread.Sleep(1000);
            }
        }

        #endregion

        #region DetailInfoDicLogin

        public static void DetailInfoDicLogin()
        {
            WaitForComplete();

            // Takes the first link whose href contains this host, treating a null href as empty.
            // It returns after one click, and does nothing when no link matches.
            foreach (IWebElement aProd in Driver.FindElements(By.TagName("a")).Where(x => (x.GetAttribute("href") ?? string.Empty).Contains("adisreg.mfcr.cz")))
            {
                WaitForElement(aProd);

                // Removing target makes the link open in the same tab, so the driver, which stays
                // on the current window, follows the navigation.
                Driver.ExecuteJavaScript("arguments[0].removeAttribute('target')", aProd);

                aProd.Click();
                return;
            }
        }

        #endregion
    }
}
