// Stand-in for the EU VIES VAT number check (checkVatApprox): registered VAT numbers kept in memory; an unknown
// member state is refused with INVALID_INPUT, an unregistered requester with INVALID_REQUESTER_INFO.
using System.Xml.Linq;

namespace GovSoapServer;

public class ViesStore
{
    public static readonly XNamespace Ns = "urn:ec.europa.eu:taxud:vies:services:checkVat:types";
    public static readonly string[] MemberStates =
        { "AT", "BE", "BG", "CY", "CZ", "DE", "DK", "EE", "EL", "ES", "FI", "FR", "HR", "HU", "IE", "IT", "LT", "LU", "LV", "MT", "NL", "PL", "PT", "RO", "SE", "SI", "SK", "XI" };

    private int nextRequest = 1;
    public readonly Dictionary<string, (string Name, string Address)> Registered = new()
    {
        ["CZ12345678"] = ("Stavby Novák s.r.o.", "Kounicova 688/12\nBRNO\n602 00"),
        ["SK2020123456"] = ("Obchod Bratislava s.r.o.", "Hlavná 1\nBRATISLAVA"),
        ["DE123456789"] = ("Handel GmbH", "Hauptstraße 5\nBERLIN"),
    };

    public SoapAnswer Handle(XElement body)
    {
        if (body.Name.LocalName != "checkVatApprox") return SoapAnswer.Fault("Unknown operation " + body.Name.LocalName);
        string country = Soap.Value(body, Ns + "countryCode").ToUpperInvariant();
        string number = Soap.Value(body, Ns + "vatNumber").Replace(" ", "");
        string requesterCountry = Soap.Value(body, Ns + "requesterCountryCode").ToUpperInvariant();
        string requesterNumber = Soap.Value(body, Ns + "requesterVatNumber").Replace(" ", "");
        if (!MemberStates.Contains(country) || number == "") return SoapAnswer.Fault("INVALID_INPUT");
        bool withRequester = requesterCountry != "" || requesterNumber != "";
        if (withRequester && !Registered.ContainsKey(requesterCountry + requesterNumber)) return SoapAnswer.Fault("INVALID_REQUESTER_INFO");
        bool valid = Registered.TryGetValue(country + number, out var trader);
        string requestId = "";
        if (withRequester) lock (Registered) requestId = "WAPI" + (nextRequest++).ToString("D12");
        return new SoapAnswer(new XElement(Ns + "checkVatApproxResponse",
            new XElement(Ns + "countryCode", country), new XElement(Ns + "vatNumber", number),
            new XElement(Ns + "requestDate", DateTime.Today.ToString("yyyy-MM-dd")), new XElement(Ns + "valid", valid ? "true" : "false"),
            new XElement(Ns + "traderName", valid ? trader.Name : "---"), new XElement(Ns + "traderCompanyType", "---"),
            new XElement(Ns + "traderAddress", valid ? trader.Address : "---"),
            new XElement(Ns + "traderStreet", ""), new XElement(Ns + "traderPostcode", ""), new XElement(Ns + "traderCity", ""),
            new XElement(Ns + "traderNameMatch", 3), new XElement(Ns + "traderCompanyTypeMatch", 3), new XElement(Ns + "traderStreetMatch", 3),
            new XElement(Ns + "traderPostcodeMatch", 3), new XElement(Ns + "traderCityMatch", 3),
            new XElement(Ns + "requestIdentifier", requestId)));
    }
}
