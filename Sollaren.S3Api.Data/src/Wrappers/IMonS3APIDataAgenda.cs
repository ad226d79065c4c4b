/*
 * Agenda-level MonS3 data access that adds a year list to the base calls.
 */
using MonS3API;

namespace Sollaren.S3Api.Data.Wrappers
{
    public interface IMonS3APIDataAgenda : IMonS3APIDataBase
    {
        MonS3APIYearList GetYearList();
    }
}
