using System.IO;

namespace MeltaTor.Interfaces
{
    /// <summary>
    /// Represents the file stream data argument.
    /// </summary>
    public interface IFileStreamData : IDataParameter
    {
        /// <summary>
        /// The stream that serves both as input and as output.
        /// </summary>
        Stream Data { get; }
    }
}
