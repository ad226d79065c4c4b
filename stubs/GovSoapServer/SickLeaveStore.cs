// Stand-in for the CSSZ e-submission gateway (VREP, GovTalk envelope) answering employers' sick-leave queries
// (DZDPN): accounts, employers and notices kept in memory; submit -> acknowledgement with a correlation ID,
// poll -> wait once, then the notices; delete ends the transaction. Queries for an employer the account may not
// see, or with a wrong password, are refused with an error envelope.
using System.Xml.Linq;

namespace GovSoapServer;

public class SickLeaveNotice
{
    public string Kind = "vznik";   // vznik, trvani, ukonceni, zmena
    public int Id;
    public DateTime Created;
    public string CisloRozhodnuti = "", IdPripadu = "", Jmeno = "", Prijmeni = "", RodneCislo = "";
    public DateTime DatumNarozeni, NeschopenOd;
    public DateTime? NeschopenDo;
    public bool Taken;
}

public class SickLeaveStore
{
    public static readonly XNamespace G = "http://www.govtalk.gov.uk/CM/envelope";
    private readonly object sync = new();
    public readonly Dictionary<string, string> Accounts = new() { ["mzdy01"] = "Vrep.2024" };
    // Employer variable symbol -> (name, IC, account allowed to query it).
    public readonly Dictionary<string, (string Nazev, string Ico, string Account)> Employers = new()
    {
        ["1234567890"] = ("Stavby Novák s.r.o.", "12345678", "mzdy01"),
        ["5555555555"] = ("Cizí firma a.s.", "99999999", "jine01"),
    };
    public readonly Dictionary<string, List<SickLeaveNotice>> Notices = new()
    {
        ["1234567890"] = new()
        {
            new SickLeaveNotice { Kind = "vznik", Id = 501, Created = new DateTime(2024, 2, 1, 8, 30, 0), CisloRozhodnuti = "ENP0000000123", IdPripadu = "P-1001",
                Jmeno = "Petr", Prijmeni = "Svoboda", RodneCislo = "8001011234", DatumNarozeni = new DateTime(1980, 1, 1), NeschopenOd = new DateTime(2024, 2, 1) },
            new SickLeaveNotice { Kind = "trvani", Id = 502, Created = new DateTime(2024, 2, 15, 9, 0, 0), CisloRozhodnuti = "ENP0000000123", IdPripadu = "P-1001",
                Jmeno = "Petr", Prijmeni = "Svoboda", RodneCislo = "8001011234", DatumNarozeni = new DateTime(1980, 1, 1), NeschopenOd = new DateTime(2024, 2, 1) },
            new SickLeaveNotice { Kind = "ukonceni", Id = 503, Created = new DateTime(2024, 2, 20, 10, 0, 0), CisloRozhodnuti = "ENP0000000123", IdPripadu = "P-1001",
                Jmeno = "Petr", Prijmeni = "Svoboda", RodneCislo = "8001011234", DatumNarozeni = new DateTime(1980, 1, 1), NeschopenOd = new DateTime(2024, 2, 1),
                NeschopenDo = new DateTime(2024, 2, 19) },
            new SickLeaveNotice { Kind = "zmena", Id = 504, Created = new DateTime(2024, 3, 5, 11, 0, 0), CisloRozhodnuti = "ENP0000000456", IdPripadu = "P-1002",
                Jmeno = "Jana", Prijmeni = "Dvořáková", RodneCislo = "8555051234", DatumNarozeni = new DateTime(1985, 5, 5), NeschopenOd = new DateTime(2024, 3, 1),
                NeschopenDo = new DateTime(2024, 3, 20) },
        }
    };

    private class Transaction
    {
        public string Account = "", Vs = "";
        public XElement Query;
        /// <summary>
        /// Every transaction gets exactly one "wait" acknowledgement before its result, a fixed
        /// count here, whereas the CSSZ gateway answers once processing is done, so the number of
        /// polls there varies.
        /// </summary>
        public int WaitPolls = 1;
        public XElement Answer;
    }
    private readonly Dictionary<string, Transaction> transactions = new();

    public async Task<IResult> Handle(HttpContext context)
    {
        XDocument request = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
        XElement details = request.Root?.Element(G + "Header")?.Element(G + "MessageDetails");
        XElement auth = request.Root?.Element(G + "Header")?.Element(G + "SenderDetails")?.Element(G + "IDAuthentication");
        string docClass = (string)details?.Element(G + "Class") ?? "";
        string qualifier = (string)details?.Element(G + "Qualifier") ?? "";
        string correlation = (string)details?.Element(G + "CorrelationID") ?? "";
        string account = (string)auth?.Element(G + "SenderID") ?? "";
        string password = (string)auth?.Element(G + "Authentication")?.Element(G + "Value") ?? "";
        string pollUrl = $"{context.Request.Scheme}://{context.Request.Host}/VREP/poll";
        lock (sync)
        {
            if (!Accounts.TryGetValue(account, out string known) || known != password)
                return Answer("error", docClass, correlation, null, 0, "1001", "Neplatné přihlašovací údaje.");
            if (qualifier == "request")
            {
                XElement query = request.Root.Element(G + "Body")?.Elements().FirstOrDefault();
                if (docClass != "DZDPN" || query == null || query.Name.LocalName != "dzdpnDotaz")
                    return Answer("error", docClass, "", null, 0, "2001", "Neznámý typ podání.");
                string vs = (string)query.Attribute("zamestnavatelVS") ?? "";
                if (!Employers.TryGetValue(vs, out var employer) || employer.Account != account)
                    return Answer("error", docClass, "", null, 0, "3001", "Zaměstnavatel s tímto variabilním symbolem nepatří k účtu.");
                string id = Guid.NewGuid().ToString("N").ToUpperInvariant();
                transactions[id] = new Transaction { Account = account, Vs = vs, Query = query };
                return Answer("acknowledgement", docClass, id, null, 1, null, null, pollUrl);
            }
            if (!transactions.TryGetValue(correlation, out Transaction t) || t.Account != account)
                return Answer("error", docClass, correlation, null, 0, "4001", "Transakce nenalezena.");
            if (qualifier == "delete")
            {
                transactions.Remove(correlation);
                return Answer("response", docClass, correlation, null, 0, null, null);
            }
            if (qualifier != "poll") return Answer("error", docClass, correlation, null, 0, "2002", "Neznámý požadavek.");
            if (t.WaitPolls > 0)
            {
                t.WaitPolls--;
                return Answer("acknowledgement", docClass, correlation, null, 1, null, null, pollUrl);
            }
            t.Answer ??= Notify(t);
            return Answer("response", docClass, correlation, t.Answer, 0, null, null);
        }
    }

    /// <summary>The employer's notices matching the query; with potvrditPrevzeti they are marked taken and not sent again.</summary>
    private XElement Notify(Transaction t)
    {
        string cislo = (string)t.Query.Attribute("cisloRozhodnuti") ?? "";
        string jmeno = (string)t.Query.Attribute("jmeno") ?? "";
        string prijmeni = (string)t.Query.Attribute("prijmeni") ?? "";
        bool take = (string)t.Query.Attribute("potvrditPrevzeti") == "true";
        var employer = Employers[t.Vs];
        List<SickLeaveNotice> list = (Notices.TryGetValue(t.Vs, out var all) ? all : new())
            .Where(n => !n.Taken && (cislo == "" || n.CisloRozhodnuti == cislo) && (jmeno == "" || n.Jmeno == jmeno) && (prijmeni == "" || n.Prijmeni == prijmeni))
            .ToList();
        if (take) list.ForEach(n => n.Taken = true);
        XElement root = new("dzdpnOdpoved", new XAttribute("zamestnavatelVS", t.Vs));
        if (list.Count > 0)
            root.Add(new XAttribute("intervalNotifikaceDatumOd", list.Min(n => n.Created).ToString("yyyy-MM-dd")),
                new XAttribute("intervalNotifikaceDatumDo", list.Max(n => n.Created).ToString("yyyy-MM-dd")));
        foreach (SickLeaveNotice n in list)
        {
            XElement item = new(n.Kind,
                new XAttribute("idNotifikace", n.Id), new XAttribute("datumVznikuNotifikace", n.Created.ToString("yyyy-MM-ddTHH:mm:ss")),
                new XAttribute("cisloRozhodnuti", n.CisloRozhodnuti), new XAttribute("idPripadu", n.IdPripadu), new XAttribute("poznamka", ""),
                new XAttribute("datumNeschopenOd", n.NeschopenOd.ToString("yyyy-MM-dd")),
                new XElement("zamestnanec", new XAttribute("jmeno", n.Jmeno), new XAttribute("prijmeni", n.Prijmeni),
                    new XAttribute("datumNarozeni", n.DatumNarozeni.ToString("yyyy-MM-dd")), new XAttribute("rodneCislo", n.RodneCislo)),
                new XElement("zamestnani", new XAttribute("nazevZamestnavatele", employer.Nazev), new XAttribute("variabilniSymbol", t.Vs),
                    new XAttribute("identifikacniCisloOrganizace", employer.Ico), new XAttribute("kodDruhuCinnosti", "1"),
                    new XAttribute("nazevDruhuCinnosti", "pracovní poměr")));
            if (n.NeschopenDo.HasValue) item.Add(new XAttribute("datumNeschopenDo", n.NeschopenDo.Value.ToString("yyyy-MM-dd")));
            // The doctor, illness detail, stay address and outing times are fixed values repeated
            // for every notice, as are the activity code and the empty note, unlike real CSSZ
            // notices, which carry each case's own data.
            XElement Doctor(string name) => new(name, new XAttribute("nazevPzs", "MUDr. Alena Zdravá s.r.o."), new XAttribute("jmenoLekare", "MUDr. Alena Zdravá"),
                new XElement("adresaIcpe", new XAttribute("ulice", "Lékařská"), new XAttribute("cisloPopisne", "10"), new XAttribute("cisloOrientacni", "2"),
                    new XAttribute("nazevObce", "Brno"), new XAttribute("postovniSmerovaciCislo", "60200"), new XAttribute("kodStatu", "CZ")));
            XElement Detail() => new("upresneniNeschopnosti", new XAttribute("kodDruhuNemoci", "1"), new XAttribute("pracovniUraz", "false"),
                new XAttribute("urazJinaOsoba", "false"), new XAttribute("alkoholOmamneLatky", "false"));
            XElement Stay() => new("adresaMistaPobytu", new XAttribute("ulice", "Dlouhá"), new XAttribute("cisloPopisne", "741"), new XAttribute("cisloOrientacni", "5"),
                new XAttribute("nazevObce", "Praha"), new XAttribute("postovniSmerovaciCislo", "11000"), new XAttribute("kodStatu", "CZ"),
                new XAttribute("datumAdresaOd", n.NeschopenOd.ToString("yyyy-MM-dd")));
            XElement Outings() => new("vychazky", new XAttribute("datumVychazkyOd", n.NeschopenOd.AddDays(3).ToString("yyyy-MM-dd")),
                new XElement("interval", new XAttribute("casOd", "09:00"), new XAttribute("casDo", "11:00")),
                new XElement("interval", new XAttribute("casOd", "14:00"), new XAttribute("casDo", "16:30")));
            switch (n.Kind)
            {
                case "vznik": item.Add(Doctor("lekarVystavil"), Detail(), Stay(), Outings()); break;
                case "trvani": item.Add(new XAttribute("datumVystaveniKeDni", n.Created.ToString("yyyy-MM-dd")), Doctor("lekarPotvrdil")); break;
                case "ukonceni": item.Add(Doctor("lekarRozhodl")); break;
                case "zmena": item.Add(Doctor("lekar"), Detail(), Stay(), Outings(), new XElement("zmenaAtributu", "adresaMistaPobytu"), new XElement("zmenaAtributu", "vychazky")); break;
            }
            root.Add(item);
        }
        return root;
    }

    private static IResult Answer(string qualifier, string docClass, string correlation, XElement body, int pollInterval, string errorNumber, string errorText, string endPoint = null)
    {
        XElement details = new(G + "MessageDetails", new XElement(G + "Class", docClass), new XElement(G + "Qualifier", qualifier),
            new XElement(G + "CorrelationID", correlation));
        if (endPoint != null) details.Add(new XElement(G + "ResponseEndPoint", new XAttribute("PollInterval", pollInterval), endPoint));
        XElement root = new(G + "GovTalkMessage", new XElement(G + "EnvelopeVersion", "2.0"), new XElement(G + "Header", details));
        if (errorText != null)
            root.Add(new XElement(G + "GovTalkDetails", new XElement(G + "GovTalkErrors", new XElement(G + "Error",
                new XElement(G + "RaisedBy", "Gateway"), new XElement(G + "Number", errorNumber), new XElement(G + "Type", "business"), new XElement(G + "Text", errorText)))));
        root.Add(new XElement(G + "Body", body));
        return Soap.Xml(root, 200);
    }
}
