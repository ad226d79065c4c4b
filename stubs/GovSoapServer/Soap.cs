// Stand-in helper: SOAP 1.1 envelope reading and writing for the stand-in services.
using System.Xml.Linq;

namespace GovSoapServer;

public static class Soap
{
    public static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";
    public static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

    /// <summary>Answers the request's first body element with the handler's element or fault.</summary>
    public static async Task<IResult> Handle(HttpContext context, Func<XElement, SoapAnswer> handler)
    {
        XDocument request = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
        XElement body = request.Root?.Element(Env + "Body")?.Elements().FirstOrDefault();
        if (body == null) return Fault("soap:Client", "No body");
        SoapAnswer answer = handler(body);
        if (answer.StatusCode == 401)
        {
            context.Response.Headers.WWWAuthenticate = "Basic realm=\"stand-in\"";
            return Results.StatusCode(401);
        }
        if (answer.FaultString != null) return Fault("soap:Server", answer.FaultString);
        return Xml(new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Env), new XElement(Env + "Body", answer.Element)), 200);
    }

    private static IResult Fault(string code, string text) =>
        Xml(new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Env),
            new XElement(Env + "Body", new XElement(Env + "Fault", new XElement("faultcode", code), new XElement("faultstring", text)))), 500);

    public static IResult Xml(XElement root, int status) =>
        Results.Text(new XDocument(new XDeclaration("1.0", "utf-8", null), root).ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8", System.Text.Encoding.UTF8, status);

    /// <summary>Text of a child element; empty when missing or nil.</summary>
    public static string Value(XElement parent, XName name)
    {
        XElement element = parent?.Element(name);
        if (element == null || (string)element.Attribute(Xsi + "nil") == "true") return "";
        return element.Value.Trim();
    }
}

public record SoapAnswer(XElement Element, string FaultString = null, int StatusCode = 200)
{
    public static SoapAnswer Unauthorized() => new(null, null, 401);
    public static SoapAnswer Fault(string text) => new(null, text);
}
