/*
 * Read-only view of a SerialNumber model with an identity, holding a description, optional bar
 * code, production date and note, a stock flag, and integer article and warehouse keys.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Base;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

public interface ISerialNumber : IIdentityWrapper<SerialNumber>
{
    string Description { get; }
    string? BarCode { get; }
    DateOnly? DateOfProduction { get; }
    bool IsStock { get; }
    string? Note { get; }
    int Article_FK { get; }
    int Warehouse_FK { get; }
}
