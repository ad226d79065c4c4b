using System.Net;
using System.Text.RegularExpressions;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Support.UI;
using Xunit;

namespace Sollaren.S3Api.Tests;

/// <summary>The started program: the local settings page at /, and what it does at start.</summary>
public class SettingsPageTests : IClassFixture<S3ApiProcess>
{
    private readonly S3ApiProcess _api;

    public SettingsPageTests(S3ApiProcess api) => _api = api;

    [Fact]
    public async Task SettingsPageShowsNoLicenceAndTheSavedLogLevel()
    {
        using var client = new HttpClient { BaseAddress = _api.BaseAddress };

        var response = await client.GetAsync("/");

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var page = WebUtility.HtmlDecode(await response.Content.ReadAsStringAsync());
        Assert.Contains("Nastavení", page);
        // The licence switch: read-only and off, the stand-in host program has no S3 API licence.
        var licence = Regex.Match(page, @"<input [^>]*type=""checkbox""[^>]*>\s*<label[^>]*>Aplikace je licencována</label>");
        Assert.True(licence.Success, page);
        Assert.Contains(" disabled", licence.Value);
        Assert.DoesNotContain("checked", licence.Value);
        Assert.Contains("Číslo licence: S3-SAMPLE-0001", page);
        // The log level select: the saved level (Information) is the chosen one.
        Assert.Matches(@"<option value=""[^""]+"" selected>Informace</option>", page);
    }

    [Fact]
    public async Task SettingsPageRefusesTunnelledRequests()
    {
        using var client = new HttpClient { BaseAddress = _api.BaseAddress };
        using var request = new HttpRequestMessage(HttpMethod.Get, "/");
        request.Headers.Add("X-TunnelClient", "myshop");

        var response = await client.SendAsync(request);

        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
        Assert.DoesNotContain("Aplikace je licencov", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task PortIsWrittenToTheDataIniAtStart()
    {
        var dataIni = Path.Combine(_api.DataPath, "Data.ini");
        for (var i = 0; i < 50 && !File.Exists(dataIni); i++)
            await Task.Delay(200);

        Assert.Contains($"Port={_api.Port}", File.ReadAllLines(dataIni));
    }
}

/// <summary>The settings page in a browser (headless chromium), on a program of its own: it rewrites appsettings.json.</summary>
public class SettingsPageBrowserTests : IClassFixture<S3ApiProcess>
{
    private readonly S3ApiProcess _api;

    public SettingsPageBrowserTests(S3ApiProcess api) => _api = api;

    [Fact]
    public void ChangingTheLogLevelOnThePageSavesItToAppSettings()
    {
        // Debian's chromium and chromium-driver packages, found on PATH (nothing is downloaded).
        var options = new ChromeOptions { BinaryLocation = OnPath("chromium") };
        options.AddArguments("--headless=new", "--no-sandbox", "--disable-dev-shm-usage");
        using var service = ChromeDriverService.CreateDefaultService(Path.GetDirectoryName(OnPath("chromedriver")), "chromedriver");
        service.HideCommandPromptWindow = true;
        using var driver = new ChromeDriver(service, options, TimeSpan.FromSeconds(60));
        var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(30));
        // The select's options are rendered anew after each change.
        wait.IgnoreExceptionTypes(typeof(StaleElementReferenceException));

        driver.Navigate().GoToUrl(_api.BaseAddress);
        // The page turns interactive once the server circuit has taken over the pre-rendered markup.
        wait.Until(d => (bool)((IJavaScriptExecutor)d).ExecuteScript("return !document.documentElement.outerHTML.includes('Blazor:{\"type\":\"server\"');"));

        // The options are rendered anew (with new values) on every render of the page; wait until it is at rest.
        var keys = wait.Until(d =>
        {
            var before = OptionValues(d);
            Thread.Sleep(300);
            return before.SequenceEqual(OptionValues(d)) ? before : null;
        });
        new SelectElement(driver.FindElement(By.CssSelector("select.form-select"))).SelectByText("Varování");
        // The server has taken the change when it has rendered the options anew.
        wait.Until(d => !OptionValues(d).Intersect(keys).Any());
        driver.FindElement(By.CssSelector("button[type=submit]")).Click();

        wait.Until(_ => File.ReadAllText(_api.AppSettingsPath).Contains("\"Default\": \"Warning\""));
    }

    private static string OnPath(string program) =>
        Environment.GetEnvironmentVariable("PATH")!.Split(Path.PathSeparator).Select(dir => Path.Combine(dir, program)).FirstOrDefault(File.Exists)
        ?? throw new FileNotFoundException($"{program} is not installed (apt-get install chromium chromium-driver)");

    private static string[] OptionValues(IWebDriver driver) =>
        driver.FindElements(By.CssSelector("select.form-select option")).Select(o => o.GetAttribute("value")).ToArray();
}
