/*
 * Owns one loaded MonS3API library and hands callers wrapped data objects for the program, the
 * program API, an agenda or its documents. MainData loads the library under a static lock, logs in
 * with the stored password and keeps the instance until Dispose unloads it. Each Execute method
 * wraps a data instance obtained from MainData and runs the caller's function on it. GetDbVersion
 * caches the program and API database versions in fields, and agenda versions per Guid in a
 * dictionary.
 */
using System;
using System.Collections.Generic;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.Wrappers;

namespace Sollaren.S3Api.Data
{
    public class MonS3ApiContext : IMonS3ApiContext
    {
        /// <summary>
        /// If null or whitespace, CreateDataMain replaces it with the path found by FindDLL and
        /// keeps it.
        /// </summary>
        private string _dllPath;
        private string _dataPath;
        private readonly string _password;
        /// <summary>
        /// Static, so lazy creation in MainData is serialized across all context instances, not
        /// only this one.
        /// </summary>
        private static object _lock = new object();
        private MonS3APIDataMain _mainData;
        /// <summary>
        /// Agenda database versions by Guid; the dictionary is also the lock object that guards its
        /// own filling.
        /// </summary>
        private readonly Dictionary<Guid, int> _agendaDbVer = new Dictionary<Guid, int>();
        /// <summary>
        /// Null until GetDbVersion reads it, then kept for the lifetime of this object, even across
        /// Dispose.
        /// </summary>
        private int? _programDbVer = null;
        private int? _programApiDbVer = null;

        public Version AppVersion => MainData.GetProgVersion().ParseMS3Version();

        /// <summary>
        /// For Guid.Empty the caller's defaultAgendaDbVer is returned and no agenda is opened; for
        /// example, Guid.Empty with 5 gives AgendaDbVer 5. Any other Guid is read from its agenda
        /// once and then served from the dictionary.
        /// </summary>
        public IDbVersion GetDbVersion(Guid agendaGuid, int defaultAgendaDbVer)
        {
            // The values are read again until both are cached, so a read that threw after the
            // program version was stored is retried on the next call.
            if (_programDbVer == null || _programApiDbVer == null)
            {
                var programData = MainData.GetProgramInstance();
                var programApiData = MainData.GetProgramAPIInstance();

                try
                {
                    // Both must be connected before GetDBVersion; the finally disconnects them
                    // even if a read throws.
                    programData.ConnectData();
                    programApiData.ConnectData();

                    _programDbVer = programData.GetDBVersion();
                    _programApiDbVer = programApiData.GetDBVersion();

                }
                finally
                {
                    programData?.DisconnectData();
                    programApiData?.DisconnectData();
                }
            }

            // The cache dictionary is locked, so concurrent callers for the same Guid read and
            // add its version once.
            lock (_agendaDbVer)
            {
                if (agendaGuid != Guid.Empty && !_agendaDbVer.ContainsKey(agendaGuid))
                {
                    var agendaData = MainData.GetAgendaInstance();

                    try
                    {
                        agendaData.SetAgenda(agendaGuid);
                        agendaData.ConnectData();

                        // Added only after a successful read, so a throwing read caches nothing
                        // and is retried on the next call.
                        _agendaDbVer.Add(agendaGuid, agendaData.GetDBVersion());
                    }
                    finally
                    {
                        agendaData?.DisconnectData();
                    }
                }

                // The lookup cannot miss for a non-empty Guid, since the block above either added
                // the key or threw.
                var agendaDbVer = agendaGuid == Guid.Empty ? defaultAgendaDbVer : _agendaDbVer[agendaGuid];

                return DbVersion.Create(_programDbVer!.Value, agendaDbVer, _programApiDbVer!.Value);
            }
        }

        /// <summary>
        /// Any language code except CZ counts as Slovak, so an empty or unexpected code also gives
        /// true.
        /// </summary>
        public bool IsSkLegislation => MainData.GetLanguage() != "CZ";

        /// <summary>
        /// Any exception, including one from loading or login inside MainData, is swallowed and
        /// reported as an empty string; IsS3ApiLicence maps failures to false the same way.
        /// </summary>
        public string LicenceNo
        {
            get
            {
                try
                {
                    return MainData.GetLicenceNo();
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        public bool IsS3ApiLicence
        {
            get
            {
                try
                {
                    return MainData.IsS3ApiLicence();
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Loads the library, sets the data path, then connects a program instance and logs in with
        /// the stored password; a throwing login leaves _mainData null and the exception
        /// propagates.
        /// </summary>
        private MonS3APIDataMain MainData
        {
            get
            {
                lock (_lock)
                {
                    if (_mainData == null)
                    {
                        // Kept only after the login succeeds, so a failed login is tried again on
                        // the next call instead of being skipped.
                        var dataMain = CreateDataMain();

                        MonS3APIDataProgram mainData = null;

                        try
                        {
                            mainData = dataMain.GetProgramInstance();
                            mainData.ConnectData();
                            mainData.Login(_password);
                        }
                        finally
                        {
                            mainData?.DisconnectData();
                        }

                        _mainData = dataMain;
                    }

                    return _mainData;
                }
            }
        }

        /// <summary>
        /// Null paths throw here; empty or whitespace paths pass and are resolved by search in
        /// CreateDataMain.
        /// </summary>
        public MonS3ApiContext(string dllPath, string dataPath, string password)
            : this(password)
        {
            _dllPath = dllPath ?? throw new ArgumentNullException(nameof(dllPath));
            _dataPath = dataPath ?? throw new ArgumentNullException(nameof(dataPath));
        }

        public MonS3ApiContext(string password)
        {
            _password = password;
        }

        /// <summary>
        /// Clearing the field makes the next MainData access load the library and log in again;
        /// cached database versions are not cleared.
        /// </summary>
        public void Dispose()
        {
            _mainData?.UnLoadDLL();
            _mainData = null;
        }

        private IMonS3APIDataAgenda GetAgendaData(Guid agendaGuid)
        {
            var agenda = MainData.GetAgendaInstance();
            agenda.SetAgenda(agendaGuid);
            return MonS3APIDataAgendaWrapper.Create(agenda);
        }

        public void SetPortToDataIni(int port)
        {
            var mainData = MainData;
            mainData.WriteToDataIni("S3Api", "Port", port.ToString());
        }

        private IMonS3APIDataDocuments GetDocumentsData(Guid agendaGuid)
        {
            var agenda = MainData.GetDokumentyInstance();
            agenda.SetAgenda(agendaGuid);
            return MonS3APIDataDocumentsWrapper.Create(agenda);
        }

        /// <summary>
        /// Forwards to the single-result overload with the sequence itself as TResult; the other
        /// IEnumerable overloads do the same.
        /// </summary>
        public IEnumerable<TResult> ExecuteMainContext<TResult>(Func<IMonS3APIDataProgram, IEnumerable<TResult>> func)
        {
            return ExecuteMainContext<IEnumerable<TResult>>(func);
        }

        public TResult ExecuteMainContext<TResult>(Func<IMonS3APIDataProgram, TResult> func)
        {
            // The program instance is fetched from MainData and wrapped on every call; each
            // wrapper method the function uses opens and closes its own connection.
            var data = MonS3APIDataProgramWrapper.Create(MainData.GetProgramInstance());
            return func(data);
        }

        public IEnumerable<TResult> ExecuteApiContext<TResult>(Func<IMonS3APIDataProgramApi, IEnumerable<TResult>> func)
        {
            return ExecuteApiContext<IEnumerable<TResult>>(func);
        }

        public TResult ExecuteApiContext<TResult>(Func<IMonS3APIDataProgramApi, TResult> func)
        {

            var data = MonS3APIDataProgramApiWrapper.Create(MainData.GetProgramAPIInstance());
            return func(data);
        }

        public IEnumerable<TResult> ExecuteDocumentsContext<TResult>(Guid agendaGuid, Func<IMonS3APIDataDocuments, IEnumerable<TResult>> func)
        {
            return ExecuteDocumentsContext<IEnumerable<TResult>>(agendaGuid, func);
        }

        public TResult ExecuteDocumentsContext<TResult>(Guid agendaGuid, Func<IMonS3APIDataDocuments, TResult> func)
        {
            var data = GetDocumentsData(agendaGuid);
            return func(data);
        }

        public IEnumerable<TResult> ExecuteAgendaContext<TResult>(Guid agendaGuid, Func<IMonS3APIDataAgenda, IEnumerable<TResult>> func)
        {
            return ExecuteAgendaContext<IEnumerable<TResult>>(agendaGuid, func);
        }

        public TResult ExecuteAgendaContext<TResult>(Guid agendaGuid, Func<IMonS3APIDataAgenda, TResult> func)
        {
            var data = GetAgendaData(agendaGuid);
            return func(data);
        }

        private MonS3APIDataMain CreateDataMain()
        {
            // The order is library path, LoadDLL, then data path; paths that were found are stored
            // back in the fields, so a reload after Dispose reuses them without searching.
            var mainData = new MonS3APIDataMain();

            if (string.IsNullOrWhiteSpace(_dllPath))
            {
                _dllPath = mainData.FindDLL(MonS3APIDataMain.MonS3APIDLLType.MonS3ApiDLL);
            }

            mainData.LoadDLL(_dllPath, "MonS3ApiContext", MonS3APIDataMain.MonS3APIDLLType.MonS3ApiDLL);

            if (string.IsNullOrWhiteSpace(_dataPath))
            {
                _dataPath = mainData.FindData();
            }

            mainData.SetDataPath(_dataPath);

            return mainData;
        }
    }
}
