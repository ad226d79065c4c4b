/*
 * A started authentication: its AuthGuid identifier and the URI to open.
 */
using Sollaren.BankAgregator.Definition;

namespace Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;

public interface IAuthenticateProcess
{
    AuthGuid Identificator { get; }
    Uri AuthenticateUri { get; }
}
