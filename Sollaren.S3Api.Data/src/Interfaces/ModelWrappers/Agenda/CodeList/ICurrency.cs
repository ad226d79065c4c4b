/*
 * Read-only view of a Currency model with an identity: country, code, an integer exchange-rate
 * amount and an optional change timestamp.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

public interface ICurrency : IIdentityWrapper<Currency>
{
    DateTime? LastChange { get; }
    string Country { get; }
    int ExchangeRateAmount { get; }
    string Code { get; }
}
