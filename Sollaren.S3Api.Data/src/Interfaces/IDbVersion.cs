/*
 * Reports three database version numbers: program, agenda and program API.
 */
namespace Sollaren.S3Api.Data.Interfaces;

public interface IDbVersion
{
    int ProgramDbVer { get; }
    int AgendaDbVer { get; }
    int ProgramApiDbVer { get; }
}
