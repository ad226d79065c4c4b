/*
 * Supplies the current UTC time behind the date-time service interface.
 */
using Sollaren.S3Api.Abstraction;
using System;

namespace Sollaren.S3Api.Services
{
    public class DateTimeService : IDateTimeService
    {
        public DateTimeOffset UtcNow => DateTimeOffset.UtcNow;
    }
}
