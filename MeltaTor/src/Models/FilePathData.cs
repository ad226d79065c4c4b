/*
 * Wraps a file path and opens file streams on it only when they are asked for. Each stream is
 * opened once and cached. Dispose closes both and clears them, so a later call opens the file
 * again.
 */
using MeltaTor.Interfaces;
using System.IO;

namespace MeltaTor.Models
{
    /// <summary>
    /// Represents the file path data argument.
    /// </summary>
    public class FilePathData : DataParameter<string>, IFilePathData
    {
        #region Private Fields

        private FileStream _inputStream;
        private FileStream _outputStream;

        #endregion

        #region Constructors

        private FilePathData(string data) : base(data)
        {
        }

        public static FilePathData Create(string path)
        {
            return new FilePathData(path);
        }

        #endregion

        /// <inheritdoc />
        public override void Dispose()
        {
            _inputStream?.Dispose();
            _inputStream = null;

            _outputStream?.Dispose();
            _outputStream = null;
        }

        /// <inheritdoc />
        public override Stream GetInputStream()
        {
            // Repeated calls return the same read stream, so its position carries over from one
            // caller to the next.
            if (_inputStream == null)
            {
                _inputStream = File.OpenRead(Data);
            }

            return _inputStream;
        }

        /// <inheritdoc />
        public override Stream GetOutputStream()
        {
            if (_outputStream == null)
            {
                // FileMode.Create empties an existing file. Opening fails while this object's read
                // stream on the same path is still open, which is why PdfService disposes the
                // input first when input equals output.
                _outputStream = new FileStream(Data, FileMode.Create, FileAccess.Write, FileShare.None);
            }

            return _outputStream;
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Equal only when both paths match character for character; PdfService relies on this
            // to notice that input and output are the same file.
            return obj is FilePathData fileDataClass && Data == fileDataClass.Data;
        }
    }
}
