/*
 * Wraps a program data object, adding the agenda list and password translation; each runs through
 * the base Execute, so the connection is open only for that call.
 */
using System;
using MonS3API;

namespace Sollaren.S3Api.Data.Wrappers
{
    public class MonS3APIDataProgramWrapper : MonS3APIDataBaseWrapper, IMonS3APIDataProgram
    {
        private readonly MonS3APIDataProgram _monS3APIDataProgram;

        private MonS3APIDataProgramWrapper(MonS3APIDataProgram monS3APIDataProgram)
            : base(monS3APIDataProgram)
        {
            _monS3APIDataProgram = monS3APIDataProgram ?? throw new ArgumentNullException(nameof(monS3APIDataProgram));
        }

        public static IMonS3APIDataProgram Create(MonS3APIDataProgram monS3APIDataProgram)
        {
            return new MonS3APIDataProgramWrapper(monS3APIDataProgram);
        }

        public MonS3APIAgendaList GetListAgend()
        {
            return Execute(() =>
            {
                return _monS3APIDataProgram.GetListAgend();
            });
        }

        /// <summary>
        /// The password is passed to the library while connected and the translated value is
        /// returned; nothing is kept in the wrapper.
        /// </summary>
        public string TranslatePassword(string password)
        {
            return Execute(() => { return _monS3APIDataProgram.TranslatePassword(password); });
        }
    }
}
