using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace MonS3DLL.Outside.Tests
{
    /// <summary>
    /// The portal jobs drive Debian's chromium through chromium-driver. The machine is set up as the code expects a
    /// user's Windows machine: Chrome is the default browser and installed (in Mono's registry, kept in a temporary
    /// folder through MONO_REGISTRY_PATH). The host's .config names the driver (WebDriverPath, instead of a download)
    /// and the browser arguments: headless, no sandbox (tests run as root) and the registry host mapped to the
    /// stand-in (stubs/GovPortalServer).
    /// </summary>
    public sealed class PortalFixture : IDisposable
    {
        public readonly StandInServer Server = new StandInServer("GovPortalServer");
        public readonly LibraryHost Host;
        private readonly string registryDir = Path.Combine(Path.GetTempPath(), "MonS3DLL.Outside.registry." + Guid.NewGuid().ToString("N"));

        public PortalFixture()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registryDir);
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(@"http\shell\open\command"))
            {
                key.SetValue("", "ChromeHTML");
                key.Flush();
            }
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Clients\StartMenuInternet\Google Chrome"))
                key.Flush();
            Host = new LibraryHost(new Dictionary<string, string>
            {
                ["WebDriverPath"] = "/usr/bin/chromedriver",
                ["WebBrowserArguments"] = "--headless=new;--no-sandbox;--disable-dev-shm-usage;--host-resolver-rules=MAP adisreg.mfcr.cz 127.0.0.1:" + Server.Port,
            });
        }

        /// <summary>Waits until the stand-in's record (/_logins or /_visits) holds the text.</summary>
        public bool Saw(string record, string text)
        {
            for (DateTime until = DateTime.Now.AddSeconds(20); DateTime.Now < until; Thread.Sleep(300))
            {
                using (WebClient client = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                    if (client.DownloadString(Server.BaseUrl + record).Contains(text)) return true;
            }
            return false;
        }

        public void Dispose()
        {
            Host.Dispose();
            Server.Dispose();
            try { Directory.Delete(registryDir, true); } catch (IOException) { }
        }
    }

    public class PortalTests : IClassFixture<PortalFixture>
    {
        private readonly PortalFixture portals;

        public PortalTests(PortalFixture portals) => this.portals = portals;

        [Fact]
        public void DataBoxPortalOpensAndSignsIn()
        {
            ReplyReader reply = portals.Host.CallOk("FuncDatoveSchrankyOpenInNewWindow", r => r.Str(portals.Server.BaseUrl + "as/login").Str("firma01").Str("Heslo.123"));
            Assert.True(reply.Next<bool>(), portals.Host.Log);
            Assert.True(portals.Saw("_logins", "{\"portal\":\"ds\",\"user\":\"firma01\",\"ok\":true}"));
        }

        [Fact]
        public void TaxPortalSignsInThroughItsDataBoxLoginItem()
        {
            ReplyReader reply = portals.Host.CallOk("FuncPriznaniDPHOpenInNewWindow", r => r.Str(portals.Server.BaseUrl + "epo").Str("novakj").Str("Tajne.456"));
            Assert.True(reply.Next<bool>(), portals.Host.Log);
            Assert.True(portals.Saw("_logins", "{\"portal\":\"epo\",\"user\":\"novakj\",\"ok\":true}"));
            Assert.True(portals.Saw("_visits", "127.0.0.1/epo/podani"));
        }

        [Fact]
        public void VatNumberDetailFollowsTheRegistryLinkInTheSameWindow()
        {
            ReplyReader reply = portals.Host.CallOk("FuncDetailInfoDicOpenInNewWindow", r => r.Str(portals.Server.BaseUrl + "dic?dic=CZ27082440"));
            Assert.True(reply.Next<bool>(), portals.Host.Log);
            Assert.True(portals.Saw("_visits", "adisreg.mfcr.cz/adistc/adis/idpr_pub/dpr/uvod.faces?dic=CZ27082440"));
        }
    }
}
