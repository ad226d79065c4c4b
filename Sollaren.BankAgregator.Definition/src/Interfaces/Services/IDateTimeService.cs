/*
 * Exposes the current UTC time through an interface that implementations supply.
 */
using System;

namespace Sollaren.BankAgregator.Definition.Interfaces.Services
{
    public interface IDateTimeService
    {
        DateTime UtcNow { get; }
    }
}
