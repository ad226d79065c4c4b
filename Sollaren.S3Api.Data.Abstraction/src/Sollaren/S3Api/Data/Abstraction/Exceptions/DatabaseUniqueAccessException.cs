/*
 * Signals that the database is held under UniqueAccess; both constructors use the same fixed
 * message, and one of them also wraps a cause.
 */
using System;

namespace Sollaren.S3Api.Data.Abstraction.Exceptions
{
    public class DatabaseUniqueAccessException : Exception
    {
        private const string EXCEPTION_MESSAGE = "Database is locked by UniqueAccess";
        public DatabaseUniqueAccessException() : base(EXCEPTION_MESSAGE)
        {
        }

        public DatabaseUniqueAccessException(Exception innerException) : base(EXCEPTION_MESSAGE, innerException)
        {
        }
    }
}
