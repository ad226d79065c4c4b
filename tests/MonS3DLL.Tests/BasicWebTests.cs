/*
 * Tests the library's web download and upload jobs against an in-process HTTP server.
 * LocalHttpServer answers three paths from a background loop. Each test class instance owns one,
 * because xUnit creates a new instance per test and disposes it afterwards. The tests check the
 * returned status, error text, body and file, including the case where the server has already been
 * stopped.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace MonS3DLL.Tests
{
    /// <summary>
    /// A small HTTP server on 127.0.0.1 (free port): /text answers a text, /missing 404 with a body,
    /// /echo sends back the request's content type and body.
    /// </summary>
    public sealed class LocalHttpServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public readonly string Url;

        public LocalHttpServer()
        {
            // A throwaway TCP listener on port 0 finds a free port, which is released before
            // HttpListener binds it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            // Serve runs in the background without being awaited and ends when the listener stops.
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContextAsync fails once the listener is stopped, which ends the loop.
                try { ctx = await listener.GetContextAsync(); } catch { return; }
                byte[] body;
                using (var ms = new MemoryStream())
                {
                    // The request body is read in full before answering, because /echo returns it.
                    ctx.Request.InputStream.CopyTo(ms);
                    body = ms.ToArray();
                }
                byte[] answer;
                switch (ctx.Request.Url.AbsolutePath)
                {
                    case "/text":
                        answer = Encoding.UTF8.GetBytes("Dobrý den");
                        break;
                    case "/echo":
                        // The echo is the method, content type and body separated by spaces, for
                        // example "POST text/xml <x/>".
                        answer = Encoding.UTF8.GetBytes(ctx.Request.HttpMethod + " " + ctx.Request.ContentType + " ");
                        Array.Resize(ref answer, answer.Length + body.Length);
                        body.CopyTo(answer, answer.Length - body.Length);
                        break;
                    default:
                        ctx.Response.StatusCode = 404;
                        answer = Encoding.UTF8.GetBytes("not here");
                        break;
                }
                ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>
        /// Lets Dispose run twice: once early in a test that stops the server, then again from the
        /// test class.
        /// </summary>
        private bool stopped;

        public void Dispose()
        {
            if (stopped) return;
            stopped = true;
            listener.Stop();
            listener.Close();
        }
    }

    // FuncReadURL* / FuncPost* (BasicWebClass), through Jobs.
    public class BasicWebTests : IDisposable
    {
        private readonly LocalHttpServer server = new LocalHttpServer();

        public void Dispose() { server.Dispose(); }

        [Fact]
        public void Get_AsTextDataAndFile()
        {
            WebResult r = Jobs.ReadURLAsStr(server.Url + "text", 5);
            Assert.Equal(new object[] { 200, "", "Dobrý den" }, new object[] { r.Status, r.Error, r.Text });

            Assert.Equal(Encoding.UTF8.GetBytes("Dobrý den"), Jobs.ReadURLAsData(server.Url + "text", 5).Data);

            using (var dir = new TempDir())
            {
                Assert.True(Jobs.ReadURLToFile(server.Url + "text", dir.File("a.txt"), 5).Ok);
                Assert.Equal("Dobrý den", File.ReadAllText(dir.File("a.txt")));
            }
        }

        [Fact]
        public void Post_SendsContentTypeAndBody()
        {
            WebResult json = Jobs.PostJSONData(server.Url + "echo", "{\"a\":\"č\"}", 5);
            // JSON posts carry a UTF-8 charset in their content type, while PostStringReturnString
            // sends the content type as given.
            Assert.Equal(new object[] { "POST application/json; charset=utf-8 {\"a\":\"č\"}", 200, "" }, new object[] { json.Text, json.Status, json.Error });

            Assert.Equal("POST text/xml <x/>", Jobs.PostStringReturnString(server.Url + "echo", "text/xml", "<x/>", 5).Text);

            byte[] reply = Jobs.PostDataReturnData(server.Url + "echo", new byte[] { 0, 1, 255 }, "application/octet-stream", 5).Data;
            // Byte 255 has no ASCII form, so the echo is compared as an ASCII prefix plus a
            // separate check of the last byte.
            Assert.Equal(Encoding.ASCII.GetBytes("POST application/octet-stream \0\u0001"), reply.Take(reply.Length - 1));
            Assert.Equal(255, reply[reply.Length - 1]);
        }

        [Fact]
        public void Errors_GiveStatusAndText_AndNoFile()
        {
            WebResult missing = Jobs.ReadURLAsStr(server.Url + "missing", 5);
            Assert.Equal(404, missing.Status);
            // A 404 still gives a non-empty error and returns the server's body as Text.
            Assert.NotEqual("", missing.Error);
            Assert.Equal("not here", missing.Text);

            using (var dir = new TempDir())
            {
                WebResult toFile = Jobs.ReadURLToFile(server.Url + "missing", dir.File("b.txt"), 5);
                Assert.False(toFile.Ok);
                Assert.Equal(404, toFile.Status);
                Assert.False(File.Exists(dir.File("b.txt")));
            }

            // Nothing listens on the server's port once it is stopped: no status, only the error text.
            string url = server.Url;
            // Stopping the server here leaves the class Dispose with nothing to do, because of the
            // stopped flag.
            server.Dispose();
            WebResult down = Jobs.PostStringReturnString(url + "echo", "text/plain", "a", 5);
            Assert.Equal(new object[] { "", 0 }, new object[] { down.Text, down.Status });
            Assert.NotEqual("", down.Error);
        }
    }
}
