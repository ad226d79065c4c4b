/*
 * Read-only, year-referenced view of a Centre model with an identity, exposing a non-null change
 * timestamp, shortcut, name and optional note.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

public interface ICentre : IIdentityWrapper<Centre>, IYearReferenceModel
{
    DateTime LastChange { get; }
    string ShortCut { get; }
    string Name { get; }
    string? Note { get; }

}
