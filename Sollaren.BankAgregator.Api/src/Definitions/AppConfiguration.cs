/*
 * Holds the file-logging switch passed to the bank HTTP client factory.
 */
namespace Sollaren.BankAgregator.Api.Definitions;

public class AppConfiguration
{
    public bool EnableFileLog { get; init; }
}
