/*
 * Switches the bank client from sandbox to live endpoints; every other setting, including scopes
 * and credentials, is inherited from StagingConfiguration.
 */
namespace Sollaren.BankAgregator.Providers.Clients.TatraBank;

public class ProductionConfiguration : StagingConfiguration
{
    public ProductionConfiguration()
    {
        AuthUri = new Uri("https://api.tatrabanka.sk/premium/auth/oauth/v2/authorize");
        TokenUri = new Uri("https://api.tatrabanka.sk/premium/auth/oauth/v2/token");
        ApiUri = new Uri("https://api.tatrabanka.sk/premium");
    }
}
