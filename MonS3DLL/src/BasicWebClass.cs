/*
 * Wraps HttpWebRequest for simple GET and POST calls; every public method funnels into Send, which
 * sets both timeouts from waitSec, writes the body when one is given and returns the raw response
 * bytes. The status code and exception text come back through the ref parameters, and an empty
 * exception text marks success. The string variants decode the bytes as UTF-8, the POST string
 * variants encode their input as UTF-8 first, and GetURLToFile writes the bytes to disk.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace MonS3DLL
{
    /// <summary>
    /// Plain HTTP GET and POST for the host. Each call waits at most waitSec seconds, returns the HTTP
    /// status code (0 when no response came) and the exception text; on failure the result is empty.
    /// </summary>
    public static class BasicWebClass
    {
        private static byte[] Send(string URL, string method, string contentType, byte[] body, int waitSec, ref int statusCode, ref string exceptStr)
        {
            // Reset first so a caller that reuses the same variables never sees values left from
            // an earlier call.
            statusCode = 0;
            exceptStr = "";
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(URL);
                request.Method = method;
                // Caps both the wait for the response and each read or write on the streams; e.g.
                // waitSec 30 gives 30000 ms for each.
                request.Timeout = waitSec * 1000;
                request.ReadWriteTimeout = waitSec * 1000;
                // A null body means a request with no content type and no content; the GET methods
                // always pass null.
                if (body != null)
                {
                    request.ContentType = contentType;
                    request.ContentLength = body.Length;
                    using (Stream requestStream = request.GetRequestStream())
                    {
                        requestStream.Write(body, 0, body.Length);
                    }
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    statusCode = (int)response.StatusCode;
                    return ReadAll(response);
                }
            }
            catch (WebException ex)
            {
                exceptStr = ex.Message;
                // An error status still has a response: its code and body go back to the caller.
                if (ex.Response is HttpWebResponse response)
                {
                    using (response)
                    {
                        statusCode = (int)response.StatusCode;
                        // A failure while reading the error body is swallowed, so the caller still
                        // gets the status code and message, with an empty result.
                        try { return ReadAll(response); } catch { }
                    }
                }
                return new byte[0];
            }
            catch (Exception ex)
            {
                // Any other exception, e.g. a malformed URL, leaves statusCode at 0 and returns an
                // empty array.
                exceptStr = ex.Message;
                return new byte[0];
            }
        }

        private static byte[] ReadAll(HttpWebResponse response)
        {
            using (Stream responseStream = response.GetResponseStream())
            using (MemoryStream ms = new MemoryStream())
            {
                responseStream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Decodes as UTF-8 whatever charset the server declares.
        /// </summary>
        private static string ToStr(byte[] data)
        {
            return Encoding.UTF8.GetString(data);
        }

        public static string GetURLStr(string URL, int waitSec, ref int statusCode, ref string exceptStr)
        {
            return ToStr(Send(URL, "GET", null, null, waitSec, ref statusCode, ref exceptStr));
        }

        public static byte[] GetURLData(string URL, int waitSec, ref int statusCode, ref string exceptStr)
        {
            return Send(URL, "GET", null, null, waitSec, ref statusCode, ref exceptStr);
        }

        /// <summary>
        /// The file is written only for a successful response; the result tells whether it was.
        /// </summary>
        public static bool GetURLToFile(string URL, string FileName, int waitSec, ref int statusCode, ref string exceptStr)
        {
            byte[] data = Send(URL, "GET", null, null, waitSec, ref statusCode, ref exceptStr);
            // An HTTP error status also sets exceptStr, so e.g. the body of a 404 page is never
            // written to the file.
            if (exceptStr != "") return false;
            try
            {
                File.WriteAllBytes(FileName, data);
                return true;
            }
            catch (Exception ex)
            {
                // A write failure, e.g. a missing folder, is reported through exceptStr in the
                // same way as a transfer failure.
                exceptStr = ex.Message;
                return false;
            }
        }

        public static string PostJSONData(string URL, string dataStr, int waitSec, ref int statusCode, ref string exceptStr)
        {
            // The body is the UTF-8 bytes of dataStr, matching the charset named in the content
            // type.
            return ToStr(Send(URL, "POST", "application/json; charset=utf-8", Encoding.UTF8.GetBytes(dataStr), waitSec, ref statusCode, ref exceptStr));
        }

        public static string PostStringReturnString(string URL, string contentType, string dataStr, int waitSec, ref int statusCode, ref string exceptStr)
        {
            return ToStr(Send(URL, "POST", contentType, Encoding.UTF8.GetBytes(dataStr), waitSec, ref statusCode, ref exceptStr));
        }

        public static byte[] PostStringReturnData(string URL, string contentType, string dataStr, int waitSec, ref int statusCode, ref string exceptStr)
        {
            return Send(URL, "POST", contentType, Encoding.UTF8.GetBytes(dataStr), waitSec, ref statusCode, ref exceptStr);
        }

        public static string PostDataReturnString(string URL, byte[] data, string contentType, int waitSec, ref int statusCode, ref string exceptStr)
        {
            return ToStr(Send(URL, "POST", contentType, data, waitSec, ref statusCode, ref exceptStr));
        }

        public static byte[] PostDataReturnData(string URL, byte[] data, string contentType, int waitSec, ref int statusCode, ref string exceptStr)
        {
            return Send(URL, "POST", contentType, data, waitSec, ref statusCode, ref exceptStr);
        }
    }
}
