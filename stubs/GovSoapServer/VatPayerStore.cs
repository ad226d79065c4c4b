// Stand-in for the Czech VAT payer registry (unreliable payer status and published bank accounts): payers
// kept in memory, answered for the status, extended status, subject status and list operations.
using System.Xml.Linq;

namespace GovSoapServer;

public class VatPayer
{
    public string Dic = "", TypSubjektu = "PLATCE", Nespolehlivy = "NE", Nazev = "", Ulice = "", Mesto = "", Psc = "";
    public DateTime? DatumNespolehlivosti;
    // Standard account: prefix, number, bank code; a non-standard one has only Cislo (an IBAN, for example).
    public List<(bool Standard, string Predcisli, string Cislo, string KodBanky, DateTime Zverejneno)> Ucty = new();
}

public class VatPayerStore
{
    public static readonly XNamespace Ns = "http://adis.mfcr.cz/rozhraniCRPDPH/";
    public const int MaxDic = 100;

    public readonly List<VatPayer> Payers = new()
    {
        new VatPayer { Dic = "12345678", Nazev = "Stavby Novák s.r.o.", Ulice = "Kounicova 688/12", Mesto = "Brno", Psc = "60200",
            Ucty = { (true, "19", "2000145399", "0800", new DateTime(2013, 4, 1)), (false, "", "CZ6508000000192000145399", "", new DateTime(2015, 1, 2)) } },
        new VatPayer { Dic = "87654321", Nazev = "Rychlý obchod a.s.", Nespolehlivy = "ANO", DatumNespolehlivosti = new DateTime(2022, 6, 15),
            Ulice = "Husova 3", Mesto = "Praha", Psc = "11000", Ucty = { (true, "", "123456789", "0100", new DateTime(2014, 2, 3)) } },
        new VatPayer { Dic = "7001011234", TypSubjektu = "IDENTIFIKOVANA_OSOBA", Nazev = "Jan Novák", Ulice = "Dlouhá 5", Mesto = "Praha", Psc = "11000" },
    };

    public SoapAnswer Handle(XElement body)
    {
        string[] dics = body.Elements(Ns + "dic").Select(e => e.Value.Trim()).ToArray();
        string name = body.Name.LocalName;
        if (name == "SeznamNespolehlivyPlatceRequest")
            return new SoapAnswer(new XElement(Ns + "SeznamNespolehlivyPlatceResponse", Status(0, "OK"),
                Payers.Where(p => p.Nespolehlivy == "ANO").Select(p => Payer("statusPlatceDPH", p, p.Dic, false))));
        (string response, string item, bool extended) = name switch
        {
            "StatusNespolehlivyPlatceRequest" => ("StatusNespolehlivyPlatceResponse", "statusPlatceDPH", false),
            "StatusNespolehlivyPlatceRozsirenyRequest" => ("StatusNespolehlivyPlatceRozsirenyResponse", "statusPlatceDPH", true),
            "StatusNespolehlivySubjektRozsirenyRequest" => ("StatusNespolehlivySubjektRozsirenyResponse", "statusSubjektu", true),
            _ => (null, null, false)
        };
        if (response == null) return SoapAnswer.Fault("Unknown operation " + name);
        if (dics.Length == 0 || dics.Length > MaxDic)
            return new SoapAnswer(new XElement(Ns + response, Status(2, $"Počet DIČ musí být 1 až {MaxDic}.")));
        return new SoapAnswer(new XElement(Ns + response, Status(0, "OK"),
            dics.Select(dic => Payer(item, Payers.FirstOrDefault(p => p.Dic == Normalize(dic)), dic, extended, item == "statusSubjektu"))));
    }

    private static string Normalize(string dic) => dic.StartsWith("CZ", StringComparison.OrdinalIgnoreCase) ? dic.Substring(2) : dic;

    private static XElement Status(int code, string text) =>
        new(Ns + "status", new XAttribute("odpovedGenerovana", DateTime.Today.ToString("yyyy-MM-dd")),
            new XAttribute("statusCode", code), new XAttribute("statusText", text));

    private static XElement Payer(string element, VatPayer payer, string dic, bool extended, bool subject = false)
    {
        XElement result = new(Ns + element, new XAttribute("dic", dic));
        if (payer == null)
        {
            result.Add(new XAttribute("nespolehlivyPlatce", "NENALEZEN"));
            if (subject) result.Add(new XAttribute("typSubjektu", "NENALEZEN"));
            return result;
        }
        result.Add(new XAttribute("nespolehlivyPlatce", payer.Nespolehlivy));
        if (payer.DatumNespolehlivosti.HasValue)
            result.Add(new XAttribute("datumZverejneniNespolehlivosti", payer.DatumNespolehlivosti.Value.ToString("yyyy-MM-dd")));
        if (subject) result.Add(new XAttribute("typSubjektu", payer.TypSubjektu));
        if (payer.Ucty.Count > 0)
            result.Add(new XElement(Ns + "zverejneneUcty", payer.Ucty.Select(u => new XElement(Ns + "ucet",
                new XAttribute("datumZverejneni", u.Zverejneno.ToString("yyyy-MM-dd")),
                u.Standard
                    ? new XElement(Ns + "standardniUcet", u.Predcisli != "" ? new XAttribute("predcisli", u.Predcisli) : null,
                        new XAttribute("cislo", u.Cislo), new XAttribute("kodBanky", u.KodBanky))
                    : new XElement(Ns + "nestandardniUcet", new XAttribute("cislo", u.Cislo))))));
        if (extended)
            result.Add(new XElement(Ns + "nazevSubjektu", payer.Nazev),
                new XElement(Ns + "adresa", new XElement(Ns + "uliceCislo", payer.Ulice), new XElement(Ns + "mesto", payer.Mesto),
                    new XElement(Ns + "psc", payer.Psc), new XElement(Ns + "stat", "ČESKÁ REPUBLIKA")));
        return result;
    }
}
