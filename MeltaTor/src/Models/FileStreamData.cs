/*
 * Wraps a stream supplied by the caller and hands out that same stream for both reading and
 * writing. Dispose leaves it open, so the caller keeps ownership of it.
 */
using MeltaTor.Interfaces;
using System.IO;

namespace MeltaTor.Models
{
    /// <summary>
    /// Represents the file stream data argument.
    /// </summary>
    public class FileStreamData : DataParameter<Stream>, IFileStreamData
    {
        #region Constructors

        private FileStreamData(Stream data) : base(data)
        {
        }

        public static FileStreamData Create(Stream stream)
        {
            return new FileStreamData(stream);
        }

        #endregion

        /// <inheritdoc />
        public override void Dispose()
        {
        }

        /// <inheritdoc />
        public override Stream GetInputStream()
        {
            return Data;
        }

        /// <inheritdoc />
        public override Stream GetOutputStream()
        {
            // Because the input stream is also returned here, a write starts wherever reading left
            // the position.
            return Data;
        }
    }
}
