/*
 * Exception whose construction also records its code and message in GlobalsClass and marks the
 * last error as coming from the API.
 */
using System;

namespace MonS3DLL
{
    public class IdoklS3Exception : Exception
    {
        /// <summary>
        /// The globals are set as soon as the object is created, even if it is never thrown, and
        /// they overwrite any earlier error.
        /// </summary>
        public IdoklS3Exception(int errorCode, string message) : base(message)
        {
            GlobalsClass.LastErrorCode = errorCode;
            GlobalsClass.LastErrorText = message;
            GlobalsClass.LastErrorIsFromAPI = true;
        }
    }
}
