/*
 * Calls a VAT-payer web service over HTTP using a client-credentials bearer token held in the
 * static Token field. CreateToken must run first to store the endpoint and credentials. Every
 * request method then calls CheckToken, which fetches a new token under a lock only after the
 * cached one has passed its ValidTo, and sends the token in the authorization header. CheckDICList
 * posts a batch of DIC values and writes statuses and bank accounts back into the caller's items
 * by position. SearchIC and GetICInfo fill URL templates, send GET requests and copy fields from
 * the JSON reply into caller-supplied objects, reading JSON as XML elements through
 * JsonReaderWriterFactory.
 */
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Net;
using System.Xml;
using System.Text;
using System.Xml.Linq;
using System.Globalization;
using System.Runtime.Serialization.Json;
using RestSharp;

namespace MonS3DLL
{
    class CSWVatPayerUnit
    {
        /// <summary>
        /// Shared by every call and thread, and null until CreateToken runs. A refresh updates its
        /// fields in place, so all callers see the new access token.
        /// </summary>
        public static CSWVatPayerToken Token;
        //----------------------------
        static DateTime ParseJSONDate(string str)
        {
            // Only the first ten characters are parsed, so a value with a time part after the date
            // still parses. If TryParseExact fails, DT stays DateTime.MinValue and is returned. A
            // null or shorter string throws from Substring, and the caller's catch handles it.
            DateTime DT = new DateTime();
            DateTime.TryParseExact(str.Substring(0, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DT);
            return DT;
        }
        //----------------------------
        static void CheckToken()
        {
            // CreateToken must be called before any request method, otherwise every request fails
            // here.
            if (Token == null)
                throw new Exception("Neplatný token.");
            //---------
            lock (Token)
            {
                // A new token has ValidTo at DateTime.MinValue, so the first call always fetches.
                // The lock is held through the fetch, so concurrent callers wait and then see the
                // refreshed ValidTo instead of each requesting a token.
                if (Token.ValidTo > DateTime.Now)
                    return;
                //--------
                RestResponse Response;
                try
                {
                    // Both timeouts come from Token.Timeout in milliseconds, separate from the
                    // Timeout argument the request methods pass for their own calls.
                    RestClient HTTPClient = new RestClient(new RestClientOptions(Token.URL) { Timeout = TimeSpan.FromMilliseconds(Token.Timeout) });
                    RestRequest Request = new RestRequest();
                    Request.Method = Method.Post;
                    Request.Timeout = TimeSpan.FromMilliseconds(Token.Timeout);
                    Request.AddHeader("cache-control", "no-cache");
                    Request.AddHeader("content-type", "application/x-www-form-urlencoded");
                    // The form body is built by concatenation, each value URL-encoded so that a
                    // scope, id or secret containing '&', '=' or '+' reaches the server as it is.
                    Request.AddParameter("application/x-www-form-urlencoded", "grant_type=client_credentials&scope=" + Uri.EscapeDataString(Token.Scope) +
                        "&client_id=" + Uri.EscapeDataString(Token.ID) + "&client_secret=" + Uri.EscapeDataString(Token.Secret), ParameterType.RequestBody);
                    Response = HTTPClient.Execute(Request);
                }
                catch (Exception ex)
                { GlobalsClass.Log(ex.ToString() + Environment.NewLine); throw new Exception("Neplatný token."); }
                // Execute reports transport failures in ErrorException rather than throwing them,
                // so this check and the catch above both log and end in the same exception.
                if (Response.ErrorException != null)
                { GlobalsClass.Log(Response.ErrorException.ToString() + Environment.NewLine); throw new Exception("Neplatný token."); }
                //--------
                try
                {
                    // ValidTo is assigned last, so a reply that fails partway leaves ValidTo
                    // unchanged and the next call tries the fetch again.
                    using (MemoryStream JSONStream = new MemoryStream(Encoding.UTF8.GetBytes(Response.Content)))
                    using (XmlDictionaryReader JSONReader = JsonReaderWriterFactory.CreateJsonReader(JSONStream, Encoding.UTF8, new XmlDictionaryReaderQuotas(), null))
                    {
                        XElement JSONData = XElement.Load(JSONReader);
                        Token.Access = (string)JSONData.Element("access_token");
                        Token.Expire = (int)JSONData.Element("expires_in");
                        Token.Type = (string)JSONData.Element("token_type");
                        // For example, expires_in 3600 gives a ValidTo 3300 seconds from now. An
                        // expires_in of 300 or less puts ValidTo at or before now, so every call
                        // fetches again.
                        Token.ValidTo = DateTime.Now.AddSeconds(Token.Expire - 300); //5 minut s rezervou
                    }
                }
                catch (Exception ex)
                { GlobalsClass.Log(ex.ToString() + Environment.NewLine); throw new Exception("Neplatný token."); }
            }
        }
        //----------------------------
        public static void CreateToken(String URL, String ID, String Secret, string Scope, int Timeout)
        {
            // Replaces the whole token object, so ValidTo starts at its default and the next
            // CheckToken fetches even if the credentials are unchanged.
            Token = new CSWVatPayerToken();
            Token.URL = URL;
            Token.ID = ID;
            Token.Secret = Secret;
            Token.Scope = Scope;
            Token.Timeout = Timeout;
        }
        //----------------------------
        public static void CheckDICList(String URL, CSWVatPayerClientPayerList List, int Timeout, out int ErrorCode, out String ErrorText)
        {
            // ErrorCode is 0 on success and the server's Status when that is nonzero. It is -1 on
            // a count mismatch or any exception, with the exception message as ErrorText.
            ErrorCode = 0; ErrorText = "";
            try
            {
                // Runs first so that the Token.Type and Token.Access read below are current. Its
                // exception ends in the catch as -1.
                CheckToken();
                HttpWebRequest WebRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
                WebRequest.Timeout = Timeout;
                WebRequest.Method = "POST";
                WebRequest.ContentType = "application/json; charset=utf-8";
                WebRequest.Accept = "application/json";
                WebRequest.Headers.Add("authorization", Token.Type + " " + Token.Access);
                //---------
                using (MemoryStream JSONStream = new MemoryStream(4096))
                {
                    // UTF8Encoding(false) writes no byte-order mark, so the body starts with '{'
                    // and ContentLength counts only JSON bytes.
                    using (StreamWriter JSONBodyWriter = new StreamWriter(JSONStream, new UTF8Encoding(false)))
                    {
                        // All items go as one page: PageNumber 1 and PageSize equal to List.Count,
                        // so three items send PageSize "3". An empty list sends an empty VatPayer
                        // array.
                        JSONBodyWriter.Write("{\"GetVatPayerStatusRequest\":{\"PageNumber\":\"1\",\"PageSize\":\"" + List.Count.ToString() + "\",\"VatPayerList\":{\"VatPayer\":[");
                        for (int i = 0; i < List.Count; i++)
                        {
                            CSWVatPayerClientPayer Item = List[i];
                            JSONBodyWriter.Write("{\"Date\":\"" + Item.Date.ToString("yyyy-MM-dd") + "\",\"Country\":\"" + Item.Country.ToString() + "\",\"VatIdentificationNumber\":\"" + Item.DIC + "\"}");
                            if (i != List.Count - 1) JSONBodyWriter.Write(",");
                        }
                        JSONBodyWriter.Write("]}}}");
                        JSONBodyWriter.Flush();
                        // Rewinding after Flush lets CopyTo send the body from its start.
                        // ContentLength must be set before GetRequestStream is opened.
                        JSONStream.Position = 0;
                        WebRequest.ContentLength = JSONStream.Length;
                        JSONStream.CopyTo(WebRequest.GetRequestStream());
                    }
                }
                // GetResponse throws WebException on HTTP error statuses, which the catch turns
                // into -1.
                using (XmlDictionaryReader JSONReader = JsonReaderWriterFactory.CreateJsonReader(WebRequest.GetResponse().GetResponseStream(), Encoding.UTF8, new XmlDictionaryReaderQuotas(), null))
                {
                    XElement JSONData = XElement.Load(JSONReader);
                    // Each JSON property becomes a child element of the same name, so these paths
                    // follow the JSON nesting.
                    JSONData = JSONData.Element("GetVatPayerStatusResponse");
                    XElement JSONGeneral = JSONData.Element("General");
                    //проверка общего ответа
                    ErrorCode = (int)JSONGeneral.Element("Status");
                    // A nonzero Status returns before any list item is touched.
                    if (ErrorCode != 0) { ErrorText = "Server nevrátil stav 0. Vrátil " + ErrorCode.ToString() + "."; return; }
                    XElement[] JSONItems = JSONData.Element("VatPayerList").Elements().ToArray();
                    // Both the declared NumberOfRecords and the real element count must equal the
                    // request size, because replies are paired with items by position, not by DIC.
                    if ((int)JSONGeneral.Element("NumberOfRecords") != List.Count || JSONItems.Length != List.Count)
                    { ErrorCode = -1; ErrorText = "Počet požadovaných záznamů neodpovídá počtu vrácených záznamů."; return; }
                    //проход по элементам
                    for (int i = 0; i < List.Count; i++)
                    {
                        CSWVatPayerClientPayer Client = List[i];
                        XElement RespItem = JSONItems[i];
                        // A missing date element casts to null and makes ParseJSONDate throw. A
                        // missing status makes the int cast throw. Either way the batch ends with
                        // -1 while earlier items stay updated.
                        Client.RealDate = ParseJSONDate((string)RespItem.Element("Date"));
                        Client.Status = (CWVatPayerClientStatus)(int)RespItem.Element("VatStatus");
                        Client.StatusFrom = ParseJSONDate((string)RespItem.Element("DateFrom"));
                        Client.ActualStatus = (CWVatPayerClientStatus)(int)RespItem.Element("ActualVatStatus");
                        Client.ActualStatusFrom = ParseJSONDate((string)RespItem.Element("ActualVatStatusFrom"));
                        XElement FirstStatus = RespItem.Element("FirstVatStatus");
                        // FirstVatStatus is written only when the reply has it; otherwise the item
                        // keeps its previous value.
                        if (FirstStatus != null) Client.FirstVatStatus = (CWVatPayerClientStatus)(int)FirstStatus;
                        // An item whose FirstVatStatus is still Undefined, with no FirstVatStatus
                        // in the reply, ends with FirstVatStatus equal to Status. ActualStatus
                        // falls back the same way.
                        if (Client.ActualStatus == CWVatPayerClientStatus.Undefined) Client.ActualStatus = Client.Status;
                        if (Client.FirstVatStatus == CWVatPayerClientStatus.Undefined) Client.FirstVatStatus = Client.Status;
                        //Банковские счета
                        XElement[] BankItems = RespItem.Element("BankAccountList").Elements().ToArray();
                        // A new list replaces any accounts from an earlier check, and its capacity
                        // is preset to the reply's account count.
                        Client.BankList = new CSWVatPayerClientBankList(); Client.BankList.Capacity = BankItems.Length;
                        foreach (XElement BankItem in BankItems)
                        {
                            CSWVatPayerClientBank BankAccount = new CSWVatPayerClientBank();
                            Client.BankList.Add(BankAccount);
                            BankAccount.DateOfPublication = ParseJSONDate((string)BankItem.Element("DateOfPublication"));
                            BankAccount.Number = (string)BankItem.Element("BankAccountNumber");
                            BankAccount.Code = (string)BankItem.Element("BankCode");
                            BankAccount.Prefix = (string)BankItem.Element("BankAccountPrefix");
                            BankAccount.IBAN = (string)BankItem.Element("Iban");
                            BankAccount.SWIFT = (string)BankItem.Element("Swift");
                        }
                    }
                }
            }
            catch (Exception ex) { ErrorCode = -1; ErrorText = ex.Message; }
        }
        //------------------------------
        public static bool SearchIC(String URL, string Country, string SearchText, int PageSize, CSWVarPayerSearchICList OutList, int Timeout)
        {
            try
            {
                // Only the search text is URL-escaped; Country goes in as given. Placeholders
                // absent from URL are left as they are.
                URL = URL.Replace("{Country}", Country).Replace("{Search}", Uri.EscapeDataString(SearchText)).Replace("{Page}", PageSize.ToString());
                CheckToken();
                HttpWebRequest WebRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
                WebRequest.Timeout = Timeout;
                WebRequest.Accept = "application/json";
                WebRequest.Headers.Add("authorization", Token.Type + " " + Token.Access);
                //---------
                using (XmlDictionaryReader JSONReader = JsonReaderWriterFactory.CreateJsonReader(WebRequest.GetResponse().GetResponseStream(), Encoding.UTF8, new XmlDictionaryReaderQuotas(), null))
                {
                    XElement JSONData = XElement.Load(JSONReader);
                    // Each child of Records adds one entry. An empty Records adds nothing and
                    // still returns true.
                    XElement[] JSONItems = JSONData.Element("Records").Elements().ToArray();
                    foreach (XElement JSONItem in JSONItems)
                    {
                        CSWVarPayerSearchIC IC = new CSWVarPayerSearchIC();
                        // Entries are appended, so OutList is not cleared first. An exception
                        // midway leaves the entries added so far.
                        OutList.Add(IC);
                        IC.Country = (string)JSONItem.Element("Country");
                        IC.IC = (string)JSONItem.Element("IdentificationNumber");
                        IC.Company = (string)JSONItem.Element("CompanyName");
                    }
                }
                return true;
            }
            catch (Exception ex) { GlobalsClass.Log(ex.ToString() + Environment.NewLine); return false; }
        }
        //------------------------------
        public static void GetICInfo(String URL, string Country, string IC, CSWVarPayerICInfo OutInfo, int Timeout, out int ErrorCode, out string ErrorText)
        {
            // ErrorCode ends as 1 only after every section, including Address and VatInfo, was
            // read. An early return leaves 0 with OutInfo partly filled. An HTTP protocol error
            // gives its status code, such as 404, with its description. Any other exception keeps
            // 0 with the exception message.
            ErrorCode = 0; ErrorText = "";
            try
            {
                URL = URL.Replace("{Country}", Country).Replace("{IC}", IC);
                CheckToken();
                HttpWebRequest WebRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
                WebRequest.Timeout = Timeout;
                WebRequest.Accept = "application/json";
                WebRequest.Headers.Add("authorization", Token.Type + " " + Token.Access);
                //---------
                using (XmlDictionaryReader JSONReader = JsonReaderWriterFactory.CreateJsonReader(WebRequest.GetResponse().GetResponseStream(), Encoding.UTF8, new XmlDictionaryReaderQuotas(), null))
                {
                    XElement JSONData = XElement.Load(JSONReader);
                    JSONData = JSONData.Element("Record");
                    OutInfo.IC = (string)JSONData.Element("IdentificationNumber");
                    // A reply for a different IC returns with only OutInfo.IC set and ErrorCode 0.
                    if (OutInfo.IC != IC) return;
                    OutInfo.CompanyName = (string)JSONData.Element("CompanyName");
                    // The bool cast throws when the element is missing, which ends in the catch.
                    OutInfo.IsIdentifiedPersonForVat = (bool)JSONData.Element("IsIdentifiedPersonForVat");
                    XElement JSONAddress = JSONData.Element("Address");
                    // Without Address the method returns before reading VatInfo, even if the reply
                    // contains it.
                    if (JSONAddress == null) return;
                    OutInfo.Country = (string)JSONAddress.Element("Country");
                    OutInfo.City = (string)JSONAddress.Element("City");
                    OutInfo.CityPart = (string)JSONAddress.Element("CityPart");
                    OutInfo.MunicipalityPart = (string)JSONAddress.Element("MunicipalityPart");
                    OutInfo.Street = (string)JSONAddress.Element("Street");
                    OutInfo.HouseNumber = (string)JSONAddress.Element("HouseNumber");
                    OutInfo.PostalCode = (string)JSONAddress.Element("PostalCode");
                    XElement JSONVat = JSONData.Element("VatInfo");
                    if (JSONVat == null) return;
                    OutInfo.DIC = (string)JSONVat.Element("VatIdentificationNumber");
                    OutInfo.DICSK = (string)JSONVat.Element("TaxIdentificationNumberS");
                    OutInfo.PlatceDPH = (bool)JSONVat.Element("VatPayer");
                    OutInfo.PlatceStatus = (CWVatPayerClientStatus)(int)JSONVat.Element("VatPayerStatus");
                }
                ErrorCode = 1;
            }
            catch (Exception ex)
            { ErrorText = ex.Message; WebException WebEx = ex as WebException; if (WebEx != null && WebEx.Status == WebExceptionStatus.ProtocolError) { ErrorCode = (int)((HttpWebResponse)WebEx.Response).StatusCode; ErrorText = ((HttpWebResponse)WebEx.Response).StatusDescription; } }
        }
        //------------------------------
    }
}
