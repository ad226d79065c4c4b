/*
 * Abstract base for passed data: it keeps the wrapped path or stream in the read-only Data, and
 * subclasses supply the streams and disposal.
 */
using MeltaTor.Interfaces;
using System.IO;

namespace MeltaTor.Models
{
    public abstract class DataParameter<T> : IDataParameter where T : class
    {
        public abstract void Dispose();

        public abstract Stream GetInputStream();

        public abstract Stream GetOutputStream();

        protected DataParameter(T data)
        {
            Data = data;
        }

        public T Data { get; }
    }
}
