/*
 * Parses a string of ABO data asynchronously into AboDocument objects, the type that
 * IAboMapper.MapAbo accepts.
 */
using Sollaren.BankAgregator.Providers.Clients.SharedModels.ABO;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Sollaren.BankAgregator.Providers.Interfaces.Services;

public interface IAboParserService
{

    Task<IEnumerable<AboDocument>> ParseAsync(string data);
}
