// Stand-in for the data box service (ISDS): boxes with logins and messages kept in memory; owner info, box
// search, received messages, delivery info and sending a message, behind HTTP basic authentication.
using System.Globalization;
using System.Text;
using System.Xml.Linq;

namespace GovSoapServer;

public class DataBox
{
    public string Id = "", Login = "", Password = "", Type = "PO", FirmName = "", FirstName = "", MiddleName = "", LastName = "";
    public string Ic = "", City = "", Street = "", NumberInStreet = "", NumberInMunicipality = "", ZipCode = "", State = "CZ";
    public int DbState = 1;
}

public class DataBoxMessage
{
    public string Id = "", SenderId = "", RecipientId = "", Annotation = "";
    public DateTime DeliveryTime;
    public DateTime? AcceptanceTime;
    public int Status = 4;
    public List<(string Name, string MimeType, byte[] Content)> Files = new();
}

public class DataBoxStore
{
    public static readonly XNamespace Ns = "http://isds.czechpoint.cz/v20";
    private readonly object sync = new();
    private int nextMessageId = 1000;
    public readonly List<DataBox> Boxes = new()
    {
        new DataBox { Id = "abc2def", Login = "firma01", Password = "Heslo.123", Type = "PO", FirmName = "Stavby Novák s.r.o.", Ic = "12345678",
            City = "Brno", Street = "Kounicova", NumberInStreet = "12", NumberInMunicipality = "688", ZipCode = "60200" },
        new DataBox { Id = "xyz9876", Login = "novakj", Password = "Tajne.456", Type = "FO", FirstName = "Jan", MiddleName = "", LastName = "Novák",
            City = "Praha", Street = "Dlouhá", NumberInStreet = "5", NumberInMunicipality = "741", ZipCode = "11000" },
        new DataBox { Id = "ufu4fuz", Login = "fu_brno", Password = "Urad.789", Type = "OVM", FirmName = "Finanční úřad pro Jihomoravský kraj", Ic = "72080043",
            City = "Brno", Street = "Nové sady", NumberInStreet = "28", NumberInMunicipality = "988", ZipCode = "60200" },
        new DataBox { Id = "pfo1234", Login = "advokat", Password = "Pravo.111", Type = "PFO_ADVOK", FirstName = "Eva", LastName = "Malá", Ic = "87654321",
            City = "Brno", Street = "Husova", NumberInStreet = "3", NumberInMunicipality = "100", ZipCode = "60200" },
    };
    public readonly List<DataBoxMessage> Messages = new()
    {
        new DataBoxMessage { Id = "901", SenderId = "ufu4fuz", RecipientId = "abc2def", Annotation = "Výzva k podání přiznání",
            DeliveryTime = new DateTime(2024, 3, 4, 9, 15, 0), AcceptanceTime = new DateTime(2024, 3, 4, 10, 0, 0), Status = 5 },
        new DataBoxMessage { Id = "902", SenderId = "xyz9876", RecipientId = "abc2def", Annotation = "Objednávka",
            DeliveryTime = new DateTime(2024, 5, 6, 14, 30, 0), Status = 4 },
        new DataBoxMessage { Id = "903", SenderId = "abc2def", RecipientId = "xyz9876", Annotation = "Faktura 2024001",
            DeliveryTime = new DateTime(2024, 5, 7, 8, 0, 0), AcceptanceTime = new DateTime(2024, 5, 7, 18, 0, 0), Status = 5 },
    };

    public SoapAnswer Handle(string service, HttpContext context, XElement body)
    {
        DataBox box = Authenticate(context);
        if (box == null) return SoapAnswer.Unauthorized();
        lock (sync)
        {
            return (service, body.Name.LocalName) switch
            {
                ("DsManage", "GetOwnerInfoFromLogin") => new SoapAnswer(OwnerInfo(box)),
                ("df", "FindDataBox") => new SoapAnswer(FindDataBox(body)),
                ("dx", "GetListOfReceivedMessages") => new SoapAnswer(ReceivedMessages(box, body)),
                ("dx", "GetDeliveryInfo") => new SoapAnswer(DeliveryInfo(box, body)),
                ("dz", "CreateMessage") => new SoapAnswer(CreateMessage(box, body)),
                _ => SoapAnswer.Fault("Unknown operation " + body.Name.LocalName)
            };
        }
    }

    private DataBox Authenticate(HttpContext context)
    {
        string header = context.Request.Headers.Authorization.ToString();
        if (!header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) return null;
        string[] parts = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim())).Split(':', 2);
        return parts.Length == 2 ? Boxes.FirstOrDefault(b => b.Login == parts[0] && b.Password == parts[1]) : null;
    }

    private static XElement Status(string prefix, string code, string message) =>
        new(Ns + (prefix + "Status"), new XElement(Ns + (prefix + "StatusCode"), code), new XElement(Ns + (prefix + "StatusMessage"), message));

    private static XElement OwnerInfo(DataBox box) =>
        new(Ns + "GetOwnerInfoFromLoginResponse",
            new XElement(Ns + "dbOwnerInfo",
                new XElement(Ns + "dbID", box.Id), new XElement(Ns + "dbType", box.Type), new XElement(Ns + "firmName", box.FirmName),
                new XElement(Ns + "pnFirstName", box.FirstName), new XElement(Ns + "pnMiddleName", box.MiddleName), new XElement(Ns + "pnLastName", box.LastName)),
            Status("db", "0000", "Provedeno úspěšně."));

    private XElement FindDataBox(XElement body)
    {
        XElement owner = body.Element(Ns + "dbOwnerInfo");
        string id = Soap.Value(owner, Ns + "dbID");
        IEnumerable<DataBox> found = Boxes;
        if (id != "")
        {
            found = found.Where(b => b.Id == id);
        }
        else
        {
            string type = Soap.Value(owner, Ns + "dbType");
            if (type != "") found = found.Where(b => b.Type == type);
            found = Match(found, Soap.Value(owner, Ns + "ic"), b => b.Ic, exact: true);
            found = Match(found, Soap.Value(owner, Ns + "firmName"), b => b.FirmName);
            found = Match(found, Soap.Value(owner, Ns + "pnFirstName"), b => b.FirstName);
            found = Match(found, Soap.Value(owner, Ns + "pnLastName"), b => b.LastName);
            found = Match(found, Soap.Value(owner, Ns + "biCity"), b => b.City);
            found = Match(found, Soap.Value(owner, Ns + "adStreet"), b => b.Street);
            found = Match(found, Soap.Value(owner, Ns + "adNumberInStreet"), b => b.NumberInStreet, exact: true);
            found = Match(found, Soap.Value(owner, Ns + "adNumberInMunicipality"), b => b.NumberInMunicipality, exact: true);
        }
        string state = Soap.Value(owner, Ns + "dbState");
        if (state != "") found = found.Where(b => b.DbState.ToString() == state);
        List<DataBox> list = found.ToList();
        if (list.Count == 0)
            return new XElement(Ns + "FindDataBoxResponse", Status("db", "5001", "Nenalezena žádná datová schránka."));
        return new XElement(Ns + "FindDataBoxResponse",
            new XElement(Ns + "dbResults", list.Select(b => new XElement(Ns + "dbOwnerInfo",
                new XElement(Ns + "dbID", b.Id), new XElement(Ns + "dbType", b.Type), new XElement(Ns + "ic", b.Ic),
                new XElement(Ns + "pnFirstName", b.FirstName), new XElement(Ns + "pnMiddleName", b.MiddleName), new XElement(Ns + "pnLastName", b.LastName),
                new XElement(Ns + "firmName", b.FirmName), new XElement(Ns + "biCity", b.City), new XElement(Ns + "adStreet", b.Street),
                new XElement(Ns + "adNumberInStreet", b.NumberInStreet), new XElement(Ns + "adNumberInMunicipality", b.NumberInMunicipality),
                new XElement(Ns + "adZipCode", b.ZipCode), new XElement(Ns + "adState", b.State), new XElement(Ns + "dbState", b.DbState)))),
            Status("db", "0000", "Provedeno úspěšně."));
    }

    private static IEnumerable<DataBox> Match(IEnumerable<DataBox> boxes, string value, Func<DataBox, string> field, bool exact = false)
    {
        if (value == "") return boxes;
        return exact ? boxes.Where(b => field(b) == value)
                     : boxes.Where(b => field(b).Contains(value, StringComparison.CurrentCultureIgnoreCase));
    }

    private XElement ReceivedMessages(DataBox box, XElement body)
    {
        DateTime from = ParseTime(Soap.Value(body, Ns + "dmFromTime")) ?? DateTime.MinValue;
        DateTime to = ParseTime(Soap.Value(body, Ns + "dmToTime")) ?? DateTime.MaxValue;
        long filter = long.TryParse(Soap.Value(body, Ns + "dmStatusFilter"), out long f) ? f : -1;
        int offset = int.TryParse(Soap.Value(body, Ns + "dmOffset"), out int o) && o > 0 ? o : 1;
        int limit = int.TryParse(Soap.Value(body, Ns + "dmLimit"), out int l) && l > 0 ? l : 100;
        // The status filter is a bit mask of message states (bit n = state n); -1 takes every state.
        List<DataBoxMessage> list = Messages
            .Where(m => m.RecipientId == box.Id && m.DeliveryTime >= from && m.DeliveryTime <= to)
            .Where(m => filter == -1 || (filter & (1L << m.Status)) != 0)
            .OrderBy(m => m.DeliveryTime).Skip(offset - 1).Take(limit).ToList();
        // Each record here carries only the ID, sender name, annotation and the two times, fewer
        // fields than an ISDS record, which also gives the sender and recipient box IDs, the
        // recipient name and the message status.
        return new XElement(Ns + "GetListOfReceivedMessagesResponse",
            new XElement(Ns + "dmRecords", list.Select(m => new XElement(Ns + "dmRecord",
                new XElement(Ns + "dmID", m.Id), new XElement(Ns + "dmSender", SenderName(m.SenderId)), new XElement(Ns + "dmAnnotation", m.Annotation),
                new XElement(Ns + "dmDeliveryTime", Time(m.DeliveryTime)), TimeElement("dmAcceptanceTime", m.AcceptanceTime)))),
            Status("dm", "0000", "Provedeno úspěšně."));
    }

    /// <summary>
    /// Delivery info here holds only the delivery time, the acceptance time and the message status,
    /// whereas ISDS also returns the message envelope, its hash and the list of delivery events.
    /// </summary>
    private XElement DeliveryInfo(DataBox box, XElement body)
    {
        string id = Soap.Value(body, Ns + "dmID");
        DataBoxMessage message = Messages.FirstOrDefault(m => m.Id == id && (m.SenderId == box.Id || m.RecipientId == box.Id));
        if (message == null)
            return new XElement(Ns + "GetDeliveryInfoResponse", Status("dm", "1219", "Zpráva nenalezena."));
        return new XElement(Ns + "GetDeliveryInfoResponse",
            new XElement(Ns + "dmDelivery", new XElement(Ns + "dmDeliveryTime", Time(message.DeliveryTime)),
                TimeElement("dmAcceptanceTime", message.AcceptanceTime), new XElement(Ns + "dmMessageStatus", message.Status)),
            Status("dm", "0000", "Provedeno úspěšně."));
    }

    private XElement CreateMessage(DataBox box, XElement body)
    {
        XElement envelope = body.Element(Ns + "dmEnvelope");
        string recipient = (string)envelope?.Attribute("dbIDRecipient") ?? "";
        if (!Boxes.Any(b => b.Id == recipient))
            return new XElement(Ns + "CreateMessageResponse", Status("dm", "1214", "Adresát nenalezen."));
        DataBoxMessage message = new()
        {
            Id = (nextMessageId++).ToString(), SenderId = box.Id, RecipientId = recipient,
            Annotation = (string)envelope.Attribute("dmAnnotation") ?? "", DeliveryTime = DateTime.Now, Status = 4
        };
        foreach (XElement file in body.Element(Ns + "dmFiles")?.Elements(Ns + "dmFile") ?? Enumerable.Empty<XElement>())
        {
            message.Files.Add(((string)file.Attribute("dmFileDescr") ?? "", (string)file.Attribute("dmMimeType") ?? "",
                Convert.FromBase64String(Soap.Value(file, Ns + "dmEncodedContent"))));
        }
        Messages.Add(message);
        return new XElement(Ns + "CreateMessageResponse", new XElement(Ns + "dmID", message.Id), Status("dm", "0000", "Zpráva byla úspěšně odeslána."));
    }

    private string SenderName(string id)
    {
        DataBox b = Boxes.FirstOrDefault(x => x.Id == id);
        if (b == null) return id;
        return b.FirmName != "" ? b.FirmName : (b.FirstName + " " + b.LastName).Trim();
    }

    private static DateTime? ParseTime(string value) =>
        DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out DateTime t) ? t : null;

    private static string Time(DateTime t) => t.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

    private static XElement TimeElement(string name, DateTime? t) =>
        t.HasValue ? new XElement(Ns + name, Time(t.Value)) : new XElement(Ns + name, new XAttribute(Soap.Xsi + "nil", "true"));
}
