using System;
using System.IO;

namespace MeltaTor.Interfaces
{
    /// <summary>
    /// Represents the encapsulation of passed data.
    /// <para />Inherits from <see cref="IDisposable"/>
    /// </summary>
    public interface IDataParameter : IDisposable
    {
        /// <summary>
        /// Returns an input stream.
        /// </summary>
        /// <returns></returns>
        Stream GetInputStream();

        /// <summary>
        /// Returns an output stream.
        /// </summary>
        /// <returns></returns>
        Stream GetOutputStream();
    }
}
