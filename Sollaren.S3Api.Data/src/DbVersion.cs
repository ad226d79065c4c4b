/*
 * Carries three database version numbers, for the program, an agenda and the program API; they are
 * set once through the static Create, since the constructor and setters are private.
 */
using Sollaren.S3Api.Data.Interfaces;

namespace Sollaren.S3Api.Data;

public class DbVersion : IDbVersion
{
    private DbVersion(int programDbVer, int agendaDbVer, int programApiDbVer)
    {
        ProgramDbVer = programDbVer;
        AgendaDbVer = agendaDbVer;
        ProgramApiDbVer = programApiDbVer;
    }

    public int ProgramDbVer { get; private set; }
    public int AgendaDbVer { get; private set; }
    public int ProgramApiDbVer { get; private set; }

    public static IDbVersion Create(int programDbVer, int agendaDbVer, int programApiDbVer)
    {
        return new DbVersion(programDbVer, agendaDbVer, programApiDbVer);
    }
}
