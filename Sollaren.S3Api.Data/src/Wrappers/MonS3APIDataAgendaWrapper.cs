/*
 * Wraps an agenda data object so that its calls, like the base wrapper's row operations, run
 * inside a connect and disconnect pair; it adds the year list.
 */
using System;
using MonS3API;

namespace Sollaren.S3Api.Data.Wrappers
{
    public class MonS3APIDataAgendaWrapper : MonS3APIDataBaseWrapper, IMonS3APIDataAgenda
    {
        private readonly MonS3APIDataAgenda _monS3APIDataAgenda;

        private MonS3APIDataAgendaWrapper(MonS3APIDataAgenda monS3APIDataAgenda)
            : base(monS3APIDataAgenda)
        {
            _monS3APIDataAgenda = monS3APIDataAgenda ?? throw new ArgumentNullException(nameof(monS3APIDataAgenda));
        }

        public static IMonS3APIDataAgenda Create(MonS3APIDataAgenda monS3APIDataAgenda)
        {
            return new MonS3APIDataAgendaWrapper(monS3APIDataAgenda);
        }

        /// <summary>
        /// Connects, reads the agenda's year list and disconnects even on failure, through the base
        /// Execute.
        /// </summary>
        public MonS3APIYearList GetYearList()
        {
            return Execute(() =>
            {
                return _monS3APIDataAgenda.GetYearList();
            });
        }
    }
}
