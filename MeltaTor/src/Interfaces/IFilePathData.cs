namespace MeltaTor.Interfaces
{
    /// <summary>
    /// Represents the file path data argument.
    /// </summary>
    public interface IFilePathData : IDataParameter
    {
        /// <summary>
        /// Path of the file.
        /// </summary>
        string Data { get; }
    }
}
