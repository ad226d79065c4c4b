// Stand-in for the host program's data library (not served here): loading, the data folder and its program, API, agenda and document scopes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace MonS3API
{
    /// <summary>
    /// Entry point. The data folder holds "S3.json" (program facts) and the table folders
    /// "Program", "ProgramAPI", "Agendas/&lt;GUID&gt;" and "Agendas/&lt;GUID&gt;/Documents".
    /// </summary>
    public class MonS3APIDataMain
    {
        public enum MonS3APIDLLType
        {
            MonS3ApiDLL,
            MonS3DLL,
        }

        /// <summary>Folder name of the sample data shipped next to this library.</summary>
        public const string SampleDataFolder = "MonS3APIData";

        private string _dllPath;
        private string _dataPath;

        public string FindDLL(MonS3APIDLLType dllType)
        {
            return typeof(MonS3APIDataMain).Assembly.Location;
        }

        public void LoadDLL(string path, string appName, MonS3APIDLLType dllType)
        {
            // Nothing native to load: the table store is managed code. The path is only remembered.
            _dllPath = string.IsNullOrWhiteSpace(path) ? FindDLL(dllType) : path;
        }

        public void UnLoadDLL()
        {
            _dllPath = null;
        }

        /// <summary>The sample data folder beside the program, or an empty string when there is none.</summary>
        public string FindData()
        {
            var folder = Path.Combine(AppContext.BaseDirectory, SampleDataFolder);
            return Directory.Exists(folder) ? folder : string.Empty;
        }

        public void SetDataPath(string dataPath)
        {
            EnsureLoaded();
            if (string.IsNullOrWhiteSpace(dataPath) || !Directory.Exists(dataPath))
            {
                throw new MonS3APIException(MonS3APIExceptionType.NoDataPath, $"Data folder '{dataPath}' does not exist");
            }
            _dataPath = Path.GetFullPath(dataPath);
        }

        public MonS3APIDataProgram GetProgramInstance() => new MonS3APIDataProgram(this, new TableStore(Path.Combine(DataPath, "Program")));

        public MonS3APIDataProgramAPI GetProgramAPIInstance() => new MonS3APIDataProgramAPI(this, new TableStore(Path.Combine(DataPath, "ProgramAPI")));

        public MonS3APIDataAgenda GetAgendaInstance() => new MonS3APIDataAgenda(this);

        public MonS3APIDataDokumenty GetDokumentyInstance() => new MonS3APIDataDokumenty(this);

        public string GetProgVersion() => (string)Facts["Version"] ?? string.Empty;

        public string GetLanguage() => (string)Facts["Language"] ?? "CZ";

        public string GetLicenceNo() => (string)Facts["LicenceNo"] ?? string.Empty;

        /// <summary>
        /// This stand-in never holds an S3 API licence: the answer is false whatever the data folder says.
        /// </summary>
        public bool IsS3ApiLicence()
        {
            EnsureLoaded();
            return false;
        }

        /// <summary>Writes "key=value" into section [section] of Data.ini in the data folder.</summary>
        public void WriteToDataIni(string section, string key, string value)
        {
            var path = Path.Combine(DataPath, "Data.ini");
            var lines = File.Exists(path) ? File.ReadAllLines(path).ToList() : new List<string>();
            var header = "[" + section + "]";
            var start = lines.FindIndex(l => string.Equals(l.Trim(), header, StringComparison.OrdinalIgnoreCase));
            if (start < 0)
            {
                lines.Add(header);
                lines.Add(key + "=" + value);
            }
            else
            {
                var end = start + 1;
                while (end < lines.Count && !lines[end].TrimStart().StartsWith("[")) end++;
                var index = Enumerable.Range(start + 1, end - start - 1)
                    .FirstOrDefault(i => lines[i].Split('=')[0].Trim().Equals(key, StringComparison.OrdinalIgnoreCase), -1);
                if (index >= 0) lines[index] = key + "=" + value;
                else lines.Insert(end, key + "=" + value);
            }
            File.WriteAllLines(path, lines);
        }

        internal string DataPath
        {
            get
            {
                EnsureLoaded();
                return _dataPath ?? throw new MonS3APIException(MonS3APIExceptionType.NoDataPath, "SetDataPath was not called");
            }
        }

        /// <summary>S3.json: Version, Language, LicenceNo, LoginPassword (translated form), ProgramDbVer, ProgramApiDbVer.</summary>
        internal JsonObject Facts
        {
            get
            {
                var path = Path.Combine(DataPath, "S3.json");
                return File.Exists(path) ? (JsonNode.Parse(File.ReadAllText(path)) as JsonObject ?? new JsonObject()) : new JsonObject();
            }
        }

        internal string AgendaFolder(Guid agenda)
        {
            var folder = Path.Combine(DataPath, "Agendas", agenda.ToString("D").ToUpperInvariant());
            if (!Directory.Exists(folder))
            {
                throw new MonS3APIException(MonS3APIExceptionType.NoAgenda, $"Agenda '{agenda}' not found");
            }
            return folder;
        }

        private void EnsureLoaded()
        {
            if (_dllPath == null)
            {
                throw new MonS3APIException(MonS3APIExceptionType.NotLoaded, "LoadDLL was not called");
            }
        }
    }

    /// <summary>Row access common to every scope; ConnectData must come before GetRows/AddRow, and may not nest.</summary>
    public abstract class MonS3APIDataBase
    {
        private bool _connected;

        protected MonS3APIDataBase(MonS3APIDataMain main)
        {
            Main = main;
        }

        internal MonS3APIDataMain Main { get; }

        internal abstract TableStore Store { get; }

        protected abstract string DbVersionKey { get; }

        public void ConnectData()
        {
            if (_connected)
            {
                throw new MonS3APIException(MonS3APIExceptionType.NestedTransactionErr, "Data are connected already");
            }
            _ = Store;
            _connected = true;
        }

        public void DisconnectData()
        {
            _connected = false;
        }

        public int GetDBVersion()
        {
            EnsureConnected();
            return (int?)DbVersionFacts[DbVersionKey] ?? 0;
        }

        protected virtual JsonObject DbVersionFacts => Main.Facts;

        public int AddRow(string table, MonS3APIDataValueList values)
        {
            EnsureConnected();
            return Store.AddRow(table, values ?? throw new ArgumentNullException(nameof(values)));
        }

        public MonS3APIDataSelectResult GetRows(string table, MonS3APIDataWhatList what, MonS3APIDataWhereList where = null, MonS3APIDataSortList sort = null, int from = 0, int limit = -1)
        {
            EnsureConnected();
            var rows = RowQuery.Apply(Store.ReadTable(table), where, sort, from, limit);
            var columns = what == null || what.Count == 0 || what.Any(w => w.Value == MonS3APIDataWhat.AllColumns)
                ? null
                : new HashSet<string>(what.Select(w => w.Value), StringComparer.OrdinalIgnoreCase);
            return new MonS3APIDataSelectResult(rows, columns);
        }

        private void EnsureConnected()
        {
            if (!_connected)
            {
                throw new MonS3APIException(MonS3APIExceptionType.NotConnected, "ConnectData was not called");
            }
        }
    }

    public class MonS3APIDataProgram : MonS3APIDataBase
    {
        private readonly TableStore _store;

        internal MonS3APIDataProgram(MonS3APIDataMain main, TableStore store) : base(main)
        {
            _store = store;
        }

        internal override TableStore Store => _store;

        protected override string DbVersionKey => "ProgramDbVer";

        /// <summary>Checks the program's login password against LoginPassword (translated form) in S3.json.</summary>
        public bool Login(string password)
        {
            var expected = (string)Main.Facts["LoginPassword"] ?? string.Empty;
            var given = string.IsNullOrEmpty(password) ? string.Empty : TranslatePassword(password);
            if (!string.Equals(expected, given, StringComparison.OrdinalIgnoreCase))
            {
                throw new MonS3APIException(MonS3APIExceptionType.LoginErr, "Login failed");
            }
            return true;
        }

        /// <summary>The stored form of a password: upper-case hex SHA-256 of its UTF-8 text.</summary>
        public string TranslatePassword(string password)
        {
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(password ?? string.Empty)));
        }

        /// <summary>The agendas of the Agendy table.</summary>
        public MonS3APIAgendaList GetListAgend()
        {
            var list = new MonS3APIAgendaList();
            foreach (var row in Store.ReadTable("Agendy"))
            {
                list.Add(new MonS3APIAgenda
                {
                    Guid = row.TryGetValue("GUID", out var g) ? g.AsString : string.Empty,
                    Name = row.TryGetValue("Nazev", out var n) ? n.AsString : string.Empty,
                    Folder = row.TryGetValue("Slozka", out var f) ? f.AsString : string.Empty,
                });
            }
            return list;
        }
    }

    public class MonS3APIDataProgramAPI : MonS3APIDataBase
    {
        private readonly TableStore _store;

        internal MonS3APIDataProgramAPI(MonS3APIDataMain main, TableStore store) : base(main)
        {
            _store = store;
        }

        internal override TableStore Store => _store;

        protected override string DbVersionKey => "ProgramApiDbVer";
    }

    /// <summary>Tables of one agenda (Agendas/&lt;GUID&gt;); its facts, with AgendaDbVer, are in Agenda.json there.</summary>
    public class MonS3APIDataAgenda : MonS3APIDataBase
    {
        private Guid? _agenda;

        internal MonS3APIDataAgenda(MonS3APIDataMain main) : base(main)
        {
        }

        public void SetAgenda(Guid agenda)
        {
            Main.AgendaFolder(agenda);
            _agenda = agenda;
        }

        protected string Folder => Main.AgendaFolder(_agenda ?? throw new MonS3APIException(MonS3APIExceptionType.NoAgenda, "SetAgenda was not called"));

        internal override TableStore Store => new TableStore(Folder);

        protected override string DbVersionKey => "AgendaDbVer";

        protected override JsonObject DbVersionFacts
        {
            get
            {
                var path = Path.Combine(Folder, "Agenda.json");
                return File.Exists(path) ? (JsonNode.Parse(File.ReadAllText(path)) as JsonObject ?? new JsonObject()) : new JsonObject();
            }
        }

        /// <summary>The accounting years, from the agenda's Years table (Year, DateFrom, DateTo, Ext).</summary>
        public MonS3APIYearList GetYearList()
        {
            var list = new MonS3APIYearList();
            foreach (var row in Store.ReadTable("Years").OrderBy(r => r.TryGetValue("Year", out var y) ? y.AsInt : 0))
            {
                list.Add(new MonS3APIYear
                {
                    Year = row.TryGetValue("Year", out var y) ? y.AsInt : 0,
                    DateFrom = row.TryGetValue("DateFrom", out var f) ? f.AsDate : DateTime.MinValue,
                    DateTo = row.TryGetValue("DateTo", out var t) ? t.AsDate : DateTime.MinValue,
                    Ext = row.TryGetValue("Ext", out var e) ? e.AsString : string.Empty,
                });
            }
            return list;
        }
    }

    /// <summary>Document tables of one agenda (Agendas/&lt;GUID&gt;/Documents).</summary>
    public class MonS3APIDataDokumenty : MonS3APIDataAgenda
    {
        internal MonS3APIDataDokumenty(MonS3APIDataMain main) : base(main)
        {
        }

        internal override TableStore Store => new TableStore(Path.Combine(Folder, "Documents"));
    }

    public class MonS3APIYear
    {
        public int Year { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public string Ext { get; set; }
    }

    public class MonS3APIYearList : List<MonS3APIYear>
    {
    }

    public class MonS3APIAgenda
    {
        public string Guid { get; set; }
        public string Name { get; set; }
        public string Folder { get; set; }
    }

    public class MonS3APIAgendaList : List<MonS3APIAgenda>
    {
    }
}
