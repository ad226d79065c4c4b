/*
 * Bank client error whose message names the configuration field that failed validation.
 */
namespace Sollaren.BankAgregator.Providers.Clients.Base.Basic;

public class ConfigurationException : BankClientException
{
    public ConfigurationException(string fieldName) : base($"Configuration field '{fieldName}' is invalid")
    {
    }
}
