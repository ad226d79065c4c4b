/*
 * Calls jobs implemented in MainClass through CallFunction, using the Host helper's request and
 * reply buffers. The library keeps state for the whole process, so the tests reset or clear what
 * they set: the initialized flag, the log path and the long output.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using MonS3DLLHost;
using Xunit;

namespace MonS3DLL.Tests
{
    // Jobs that live in MainClass itself, called through CallFunction as the accounting program calls them.
    public class CallFunctionTests
    {
        [Fact]
        public void Handshake_Version_Config_Initialize_Finalize_UnknownFunction()
        {
            Assert.Equal(55u, MainClass.GetVersion());

            // FuncCheckConfig returns the configuration file path and whether that file exists.
            var config = Host.CallOk("FuncCheckConfig").Values;
            Assert.Equal(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, config[0]);
            Assert.Equal(File.Exists((string)config[0]), config[1]);

            using (var dir = new TempDir())
            {
                string log = dir.File("dll.log");
                // Other tests may have initialized the library already.
                typeof(MainClass).GetField("FuncInitializeCalled", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
                // Resetting the private flag first makes this the first initialization, so its log
                // path and settings take effect.
                Host.CallOk("FuncInitialize", r => r.Bool(true).Str(log).Bool(true));
                Assert.True(GlobalsClass.isSlovak);
                // programPath becomes the configuration file's directory with a trailing
                // separator.
                Assert.Equal(Path.GetDirectoryName((string)config[0]) + Path.DirectorySeparatorChar, GlobalsClass.programPath);
                // Only the first call counts.
                Host.CallOk("FuncInitialize", r => r.Bool(false).Str(dir.File("other.log")).Bool(false));
                Assert.True(GlobalsClass.isSlovak);

                // An unknown function comes back as an error reply and is logged.
                HostReply reply = Host.Call("FuncDoesNotExist");
                // An unknown name yields an exception reply rather than a thrown exception, and
                // the name appears in its message.
                Assert.True(reply.IsException);
                Assert.Contains("FuncDoesNotExist", reply.ExceptionMessage);
                Assert.Contains("FuncDoesNotExist", File.ReadAllText(log));
                // The ignored second initialization never creates its log file.
                Assert.False(File.Exists(dir.File("other.log")));
                // Clears the log path so that later tests do not write to this test's temporary
                // file.
                GlobalsClass.logPath = "";
            }

            Assert.Empty(Host.CallOk("FuncFinalize").Values);
        }

        [Fact]
        public void XsltToString_LongOutputComesInChunks()
        {
            const string xsl =
                "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'><xsl:output method='text'/>" +
                "<xsl:template match='/'><xsl:for-each select='//i'>0123456789</xsl:for-each></xsl:template></xsl:stylesheet>";
            // 30000 elements times ten characters make 300000 characters of output, more than one
            // reply carries.
            string xml = "<r>" + string.Concat(Enumerable.Repeat("<i/>", 30000)) + "</r>";
            Host.Initialize();

            var first = Host.CallOk("FuncXSLTransformToString", r => r.Bool(false).Str(xml).Bool(false).Str(xsl)).Values;
            // The first reply gives the total length, the first chunk's length and the chunk
            // itself; the rest is fetched by offset and count, here 250000 and 50000.
            Assert.Equal(300000, first[0]);
            Assert.Equal(250000, first[1]);
            Assert.Equal(250000, ((string)first[2]).Length);

            var rest = Host.CallOk("FuncOutputDataLongGet", r => r.Int(250000).Int(50000)).Values;
            Assert.Equal(string.Concat(Enumerable.Repeat("0123456789", 5000)), rest[0]);

            // After clearing, a get returns a single value instead of the text.
            Host.CallOk("FuncOutputDataLongClear");
            Assert.True(Host.Call("FuncOutputDataLongGet", r => r.Int(0).Int(1)).Values.Count == 1);
        }

        private static string Jwt(string payload)
        {
            // The payload becomes unpadded base64url between a fixed first segment and a literal
            // last segment.
            string part = Convert.ToBase64String(Encoding.UTF8.GetBytes(payload)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            return "eyJhbGciOiJub25lIn0." + part + ".sig";
        }

        [Fact]
        public void AgendaIdFromAccessToken()
        {
            // An agenda_id sent as a string comes back as an integer; a token without dots or with
            // a non-numeric id gives an exception reply.
            Assert.Equal(4711, Host.CallOk("FuncAgendaIdFromAccessToken", r => r.Str(Jwt("{\"sub\":\"ü?>\",\"agenda_id\":\"4711\"}"))).Values[0]);
            Assert.True(Host.Call("FuncAgendaIdFromAccessToken", r => r.Str("no-dots")).IsException);
            Assert.True(Host.Call("FuncAgendaIdFromAccessToken", r => r.Str(Jwt("{\"agenda_id\":\"abc\"}"))).IsException);
        }
    }
}
