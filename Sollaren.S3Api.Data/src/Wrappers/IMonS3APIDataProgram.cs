/*
 * Program-level MonS3 data access that lists agendas and translates passwords on top of the base
 * calls.
 */
using MonS3API;

namespace Sollaren.S3Api.Data.Wrappers
{
    public interface IMonS3APIDataProgram : IMonS3APIDataBase
    {
        MonS3APIAgendaList GetListAgend();
        string TranslatePassword(string password);
    }
}
