/*
 * Creates a uniquely named folder under the system temp path when constructed and deletes it, with
 * its contents, on Dispose.
 */
using System;
using System.IO;

namespace MonS3DLL.Tests
{
    internal sealed class TempDir : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens.
        /// </summary>
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "mons3dll-" + Guid.NewGuid().ToString("N"));

        public TempDir() { Directory.CreateDirectory(Path); }

        public string File(string name) { return System.IO.Path.Combine(Path, name); }

        /// <summary>
        /// Errors on delete are swallowed so that cleanup cannot fail a test.
        /// </summary>
        public void Dispose() { try { Directory.Delete(Path, true); } catch { } }
    }
}
