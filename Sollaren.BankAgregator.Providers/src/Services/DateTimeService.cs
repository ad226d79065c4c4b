/*
 * Exposes DateTime.UtcNow through IDateTimeService so the clock becomes an injectable dependency.
 */
using Sollaren.BankAgregator.Definition.Interfaces.Services;

namespace Sollaren.BankAgregator.Providers.Services;

public class DateTimeService: IDateTimeService
{
    public DateTime UtcNow => DateTime.UtcNow;
}
