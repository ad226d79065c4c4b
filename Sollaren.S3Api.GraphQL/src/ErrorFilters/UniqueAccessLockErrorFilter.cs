/*
 * Rewrites GraphQL errors caused by a DatabaseUniqueAccessException, so the client sees the
 * exception's message with the code UNIQUE_ACCESS_LOCK; every other error passes through
 * unchanged.
 */
using System;
using HotChocolate;
using Sollaren.S3Api.Data.Abstraction.Exceptions;

namespace Sollaren.S3Api.GraphQL.ErrorFilters
{
    public class UniqueAccessLockErrorFilter : IErrorFilter
    {
        public IError OnError(IError error)
        {
            if (error.Exception is DatabaseUniqueAccessException ex)
            {
                return error.WithMessage(ex.Message).WithCode("UNIQUE_ACCESS_LOCK");
            }

            return error;
        }
    }
}
