/*
 * Plain HttpClientHandler under its own type, which the factory and logging handler require.
 */
using System.Net.Http;

namespace Sollaren.BankAgregator.Providers.Clients.Base.Basic;

public class BankHttpClientHandler : HttpClientHandler
{
}
