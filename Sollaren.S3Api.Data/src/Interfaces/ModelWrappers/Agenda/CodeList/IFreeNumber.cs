/*
 * Read-only, year-referenced view of a FreeNumber model on a string identity base, exposing an
 * integer Number and an IsNotOffer flag.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

public interface IFreeNumber : IIdentityStringWrapper<FreeNumber>, IYearReferenceModel
{
    bool IsNotOffer { get; }
    int Number { get; }
}
