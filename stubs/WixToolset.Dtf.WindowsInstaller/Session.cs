// Stand-in for the installer host's session (not served here): installer properties, the deferred action's data and the install log.
using System.Collections.Generic;
using System.IO;

namespace WixToolset.Dtf.WindowsInstaller
{
    /// <summary>
    /// The host sets properties through the indexer; a deferred custom action sees only the
    /// "CustomActionData" property, parsed into <see cref="CustomActionData"/>. Log lines go to the
    /// given writer (the install log).
    /// </summary>
    public class Session
    {
        private readonly Dictionary<string, string> _properties = new Dictionary<string, string>();
        private readonly TextWriter _log;

        public Session(TextWriter log)
        {
            _log = log;
        }

        /// <summary>
        /// An installer property; an unset property reads as an empty string.
        /// </summary>
        public string this[string property]
        {
            get { return _properties.TryGetValue(property, out var value) ? value : string.Empty; }
            set { _properties[property] = value; }
        }

        public CustomActionData CustomActionData => new CustomActionData(this["CustomActionData"]);

        public void Log(string msg)
        {
            _log.WriteLine(msg);
        }
    }
}
