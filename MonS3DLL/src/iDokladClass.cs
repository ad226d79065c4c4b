/*
 * Connects a host that passes values through a ParserClass (inputs read with Get*, results written
 * with Add*) to the iDoklad SDK, and also provides XML helpers for serialising document data. Each
 * public Func* entry point reads its arguments, clears the shared error state, blocks on its
 * _Async counterpart through .Result, then writes the error code and text first and the data after
 * them. State is shared through GlobalsClass: test mode, the authentication object, the API
 * object, the HttpClient and the last error. FuncIDokladSetMode should run before any
 * authentication, because configurations are built from the test flag at that moment.
 * FuncIDokladChooseAgenda must succeed before the code-book functions, which all go through
 * GlobalsClass.DokladApi.
 */
using IdokladSdk;
using IdokladSdk.Clients;
using IdokladSdk.Enums;
using IdokladSdk.Internal;
using IdokladSdk.Internal.Authentication;
using IdokladSdk.Internal.Authentication.Models;
using IdokladSdk.Internal.Settings;
using IdokladSdk.Models.Common;
using IdokladSdk.Models.DeliveryAddress;
using IdokladSdk.Models.DocumentAddress;
using IdokladSdk.Models.ReadOnly;
using IdokladSdk.Models.ReadOnly.ConstantSymbol;
using IdokladSdk.Models.ReadOnly.Country;
using IdokladSdk.Models.ReadOnly.Currency;
using IdokladSdk.Models.ReadOnly.PaymentOption;
using IdokladSdk.Response;
using IdokladSdk.Response.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.Xml;

namespace MonS3DLL
{
    internal partial class iDokladClass
    {
        public const string csClientId = "YOUR_CLIENT_ID";
        public const string csClientSecret = "YOUR_CLIENT_SECRET";
        public const string csTestovaciApiUrl = "https://idoklad-candidate-api.azurewebsites.net";
        public const string csTestovaciIdentityServerTokenUrl = "https://idoklad-candidate-identity-server.azurewebsites.net/server/connect/token";
        public const string csIDoklFmtDate = "yyyy.MM.dd";
        public const string csIDoklFmtDecimal = "0.0000";
        public const int ciIDokladRokNula = 1753;

        /// <summary>
        /// Status code that ClearErrInfo stores and InsertErrInfo reports when a call succeeds;
        /// failures handled in this class report -1 instead.
        /// </summary>
        public const int ciOkCode = 200;
        public const string csFirstElement = "IdokladData";

        private static int FiltrStahnout;
        private static DateTime FiltrDatumUcRokOd;
        private static DateTime FiltrDatumUcRokDo;
        private static DateTime FiltrDatumKalRokOd;
        private static DateTime FiltrDatumKalRokDo;
        private static DateTime FiltrDatumWzOd;
        private static DateTime FiltrDatumWzDo;

        private static bool TaskRetBool;
        private static string TaskRetString;

        /// <summary>
        /// Reads an access token from the parser and writes back the integer agenda_id claim from
        /// its payload. There is no try/catch here, so a malformed token or a missing claim
        /// surfaces to the caller as an exception.
        /// </summary>
        public static void FuncAgendaIdFromAccessToken(ParserClass Parser)
        {
            // The payload is the second dot-separated segment of the token, encoded as base64url.
            string payload = Parser.GetStr().Split('.')[1];

            // Maps base64url characters back to the standard alphabet and pads with '=' to a
            // multiple of four, which Convert.FromBase64String requires; a 10-character payload
            // gets two '=' and becomes 12.
            payload = payload.Replace('-', '+').Replace('_', '/');
            while (payload.Length % 4 != 0)
                payload += '=';

            byte[] jsonBytes = Convert.FromBase64String(payload);

            var jsonText = Encoding.UTF8.GetString(jsonBytes);
            var jsonObj = JsonNode.Parse(jsonText);
            var agendaId = (string)jsonObj["agenda_id"];
            Parser.AddInt(Convert.ToInt32(agendaId));
        }

        /// <summary>
        /// Builds a new configuration on every call, so a change of GlobalsClass.DokladTestMode
        /// affects only authentication or API objects created afterwards; test mode selects the
        /// candidate API and token endpoints, otherwise the SDK defaults apply.
        /// </summary>
        static DokladConfiguration GetNewDokladConfiguration()
        {
            if (GlobalsClass.DokladTestMode)
                return new DokladConfiguration(csTestovaciApiUrl, csTestovaciIdentityServerTokenUrl);
            else
                return new DokladConfiguration();
        }

        /// <summary>
        /// Must run at the start of each entry point, so a stale error from an earlier call is not
        /// reported again and SetErrAndInsertErrInfo is not stopped from writing a new message.
        /// </summary>
        public static void ClearErrInfo()
        {
            GlobalsClass.LastErrorCode = ciOkCode;
            GlobalsClass.LastErrorText = "";
            GlobalsClass.LastErrorIsFromAPI = false;
        }

        /// <summary>
        /// Writes the two-value status header (code, then text) that every entry point emits before
        /// its data.
        /// </summary>
        public static void InsertErrInfo(ParserClass Parser)
        {
            Parser.AddInt(GlobalsClass.LastErrorCode);
            Parser.AddStr(GlobalsClass.LastErrorText);
        }

        /// <summary>
        /// When the current error is already flagged as coming from the API, its code and text are
        /// kept and only written out; otherwise the code becomes -1 with the given message. Nothing
        /// is written after the header, so the caller must check the code before reading any data.
        /// </summary>
        public static void SetErrAndInsertErrInfo(ParserClass Parser, string message)
        {
            if (!GlobalsClass.LastErrorIsFromAPI)
            {
                GlobalsClass.LastErrorCode = -1;
                GlobalsClass.LastErrorText = message;
            }
            InsertErrInfo(Parser);
        }

        /// <summary>
        /// Joins the messages of the exception and all its inner exceptions with no separator, e.g.
        /// "A" with inner "B" gives "AB", then logs and returns that text.
        /// </summary>
        public static string GetExTextAndLog(Exception e)
        {
            string message = e.Message;
            Exception ee = e;
            while (ee.InnerException != null)
            {
                message += ee.InnerException.Message;
                ee = ee.InnerException;
            }
            GlobalsClass.Log(message);
            return message;
        }

        /// <summary>
        /// Creates a child element whose value is set through InnerText, so markup characters in
        /// the value are escaped rather than parsed.
        /// </summary>
        public static void AddXmlElement(XmlDocument doc, XmlElement parentNode, string elName, string elValue)
        {
            XmlElement el = doc.CreateElement(elName);
            el.InnerText = elValue;
            parentNode.AppendChild(el);
        }

        /// <summary>
        /// A null address adds nothing, so the PartnerAddress element is then absent rather than
        /// empty; otherwise the element is attached first and its children are added in the fixed
        /// order below, with CountryId written as text.
        /// </summary>
        public static void AddXmlElementPartnerAddress(XmlDocument doc, XmlElement elItem, DocumentAddressModel partnerAddress)
        {
            if (partnerAddress == null) return;
            XmlElement elAddr = doc.CreateElement("PartnerAddress");
            elItem.AppendChild(elAddr);
            AddXmlElement(doc, elAddr, "AccountNumber", partnerAddress.AccountNumber);
            AddXmlElement(doc, elAddr, "BankCode", partnerAddress.BankCode);
            AddXmlElement(doc, elAddr, "BankName", partnerAddress.BankName);
            AddXmlElement(doc, elAddr, "City", partnerAddress.City);
            AddXmlElement(doc, elAddr, "CountryId", partnerAddress.CountryId.ToString());
            AddXmlElement(doc, elAddr, "CountryName", partnerAddress.CountryName);
            AddXmlElement(doc, elAddr, "Email", partnerAddress.Email);
            AddXmlElement(doc, elAddr, "Fax", partnerAddress.Fax);
            AddXmlElement(doc, elAddr, "Firstname", partnerAddress.Firstname);
            AddXmlElement(doc, elAddr, "Iban", partnerAddress.Iban);
            AddXmlElement(doc, elAddr, "IdentificationNumber", partnerAddress.IdentificationNumber);
            AddXmlElement(doc, elAddr, "Mobile", partnerAddress.Mobile);
            AddXmlElement(doc, elAddr, "NickName", partnerAddress.NickName);
            AddXmlElement(doc, elAddr, "Phone", partnerAddress.Phone);
            AddXmlElement(doc, elAddr, "PostalCode", partnerAddress.PostalCode);
            AddXmlElement(doc, elAddr, "Street", partnerAddress.Street);
            AddXmlElement(doc, elAddr, "Surname", partnerAddress.Surname);
            AddXmlElement(doc, elAddr, "Swift", partnerAddress.Swift);
            AddXmlElement(doc, elAddr, "Title", partnerAddress.Title);
            AddXmlElement(doc, elAddr, "VatIdentificationNumber", partnerAddress.VatIdentificationNumber);
            AddXmlElement(doc, elAddr, "VatIdentificationNumberSk", partnerAddress.VatIdentificationNumberSk);
            AddXmlElement(doc, elAddr, "Www", partnerAddress.Www);
        }

        /// <summary>
        /// Same pattern as the partner address: nothing for null, otherwise a DeliveryAddress
        /// element with six children, where the numeric ids are converted with ToString.
        /// </summary>
        public static void AddXmlElementDeliveryAddress(XmlDocument doc, XmlElement elItem, DeliveryDocumentAddressGetModel deliveryAddress)
        {
            if (deliveryAddress == null) return;
            XmlElement elAddr = doc.CreateElement("DeliveryAddress");
            elItem.AppendChild(elAddr);
            AddXmlElement(doc, elAddr, "City", deliveryAddress.City);
            AddXmlElement(doc, elAddr, "ContactDeliveryAddressId", deliveryAddress.ContactDeliveryAddressId.ToString());
            AddXmlElement(doc, elAddr, "CountryId", deliveryAddress.CountryId.ToString());
            AddXmlElement(doc, elAddr, "Name", deliveryAddress.Name);
            AddXmlElement(doc, elAddr, "PostalCode", deliveryAddress.PostalCode);
            AddXmlElement(doc, elAddr, "Street", deliveryAddress.Street);
        }

        /// <summary>
        /// Appends one VatRateSummary element per list item to the prices element; an empty list
        /// adds nothing.
        /// </summary>
        public static void AddXmlElementPricesVatRateSummary(XmlDocument doc, XmlElement elPrices, List<VatRateSummaryItem> listVatRateSummary)
        {
            foreach (VatRateSummaryItem vrs in listVatRateSummary)
            {
                XmlElement elItem = doc.CreateElement("VatRateSummary");
                elPrices.AppendChild(elItem);
                AddXmlElement(doc, elItem, "TotalVat", DecimalToXmlString(vrs.TotalVat));
                AddXmlElement(doc, elItem, "TotalVatHc", DecimalToXmlString(vrs.TotalVatHc));
                AddXmlElement(doc, elItem, "TotalWithoutVat", DecimalToXmlString(vrs.TotalWithoutVat));
                AddXmlElement(doc, elItem, "TotalWithoutVatHc", DecimalToXmlString(vrs.TotalWithoutVatHc));
                AddXmlElement(doc, elItem, "TotalWithVat", DecimalToXmlString(vrs.TotalWithVat));
                AddXmlElement(doc, elItem, "TotalWithVatHc", DecimalToXmlString(vrs.TotalWithVatHc));
                AddXmlElement(doc, elItem, "VatRate", DecimalToXmlString(vrs.VatRate));
                // The enum is cast to byte, so the numeric value of the VAT rate type is written,
                // not its name.
                AddXmlElement(doc, elItem, "VatRateType", ((byte)vrs.VatRateType).ToString());
            }
        }

        /// <summary>
        /// Formats with exactly four decimals and turns a decimal comma into a dot, so the output
        /// does not depend on culture: 21 under a Czech culture is "21,0000" and becomes "21.0000".
        /// </summary>
        public static string DecimalToXmlString(decimal d)
        {
            return d.ToString(csIDoklFmtDecimal).Replace(",", ".");
        }

        /// <summary>
        /// The root must already be a child of doc, because InsertBefore places the UTF-8
        /// declaration immediately before it.
        /// </summary>
        public static void InsertXmlDeclaration(XmlDocument doc, XmlElement root)
        {
            XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.InsertBefore(dec, root);
        }

        /// <summary>
        /// Returns the index of the first item with a matching Id, or -1 when none matches; later
        /// duplicates are never found.
        /// </summary>
        public static int FindItemUhrIndexById(List<CItemUhrExpDokl> objects, int searchedValue)
        {
            return objects.FindIndex(obj => obj.Id == searchedValue);
        }

        /// <summary>
        /// Returns the text unchanged when it fits, otherwise its first countChar characters, e.g.
        /// ("abcdef", 4) gives "abcd".
        /// </summary>
        public static string TruncString(string text, int countChar)
        {
            if (text.Length <= countChar)
                return text;
            return text.Substring(0, countChar);
        }

        /// <summary>
        /// Sets the flag that GetNewDokladConfiguration reads, so it must be called before
        /// authenticating.
        /// </summary>
        public static void FuncIDokladSetMode(ParserClass Parser)
        {
            GlobalsClass.DokladTestMode = Parser.GetBool();
        }

        /// <summary>
        /// Inputs: user name, then password. Output: status header, agenda count, then an id and a
        /// company name for each agenda; a null list is reported as count 0.
        /// </summary>
        public static void FuncIDokladGetAgendas(ParserClass Parser)
        {
            try
            {
                string userName = Parser.GetStr();
                string password = Parser.GetStr();
                ClearErrInfo();
                var list = FuncIDokladGetAgendas_Async(userName, password).Result;
                InsertErrInfo(Parser);
                if (list == null)
                {
                    Parser.AddInt(0);
                }
                else
                {
                    Parser.AddInt(list.Count);
                    foreach (AgendaAuthentication item in list)
                    {
                        Parser.AddInt(item.Id);
                        Parser.AddStr(item.CompanyName);
                    }
                }
            }
            catch (Exception ex)
            {
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(ex));
            }
        }

        /// <summary>
        /// Replaces GlobalsClass.DokladAuth with a password-based authentication and loads the
        /// agenda list through the shared HttpClient.
        /// </summary>
        public static async Task<List<AgendaAuthentication>> FuncIDokladGetAgendas_Async(string userName, string password)
        {
            GlobalsClass.DokladAuth = new ResourceOwnerAuthentication(csClientId, csClientSecret, userName, password, GetNewDokladConfiguration());
            await GlobalsClass.DokladAuth.LoadAgendasAsync(GlobalsClass.DokladHttpClient);
            return GlobalsClass.DokladAuth.GetAgendas();
        }

        /// <summary>
        /// Inputs in order: agenda id, application version, user name, password, refresh token. On
        /// success the output is the status header followed by the new refresh token.
        /// </summary>
        public static void FuncIDokladChooseAgenda(ParserClass Parser)
        {
            int agendaId = Parser.GetInt();
            string appVersion = Parser.GetStr();
            string userName = Parser.GetStr();
            string password = Parser.GetStr();
            string refreshToken = Parser.GetStr();
            string textChyby = "";
            string newRefreshToken;
            bool ok = TryChooseAgenda(agendaId, appVersion, userName, password, refreshToken, out newRefreshToken, out textChyby);
            if (!ok)
            {
                // chyba, zkusíme to znovu bez tokenu s původním heslem
                refreshToken = "";
                ok = TryChooseAgenda(agendaId, appVersion, userName, password, refreshToken, out newRefreshToken, out textChyby);
            }
            // When the retry also fails, textChyby from the second attempt becomes the reported
            // message, unless an API error is already flagged.
            if (ok)
            {
                InsertErrInfo(Parser);
                Parser.AddStr(newRefreshToken);
            }
            else
            {
                SetErrAndInsertErrInfo(Parser, textChyby);
            }
        }

        /// <summary>
        /// Selects the agenda and builds the shared API object used by every later call; returns a
        /// new refresh token on the password path and null on the refresh-token path.
        /// </summary>
        public static async Task<string> FuncIDokladChooseAgenda_Async(int agendaId, string appVersion, string userName, string password, string refreshToken)
        {
            // Only an empty string selects the password path; a null token is treated as a refresh
            // token.
            bool useRefresh = (refreshToken != "");
            if (useRefresh)
            {
                GlobalsClass.DokladAuth = new ResourceOwnerAuthentication(csClientId, csClientSecret, refreshToken, GetNewDokladConfiguration());
            }
            else
            {
                GlobalsClass.DokladAuth = new ResourceOwnerAuthentication(csClientId, csClientSecret, userName, password, GetNewDokladConfiguration());
            }
            try
            {
                await GlobalsClass.DokladAuth.LoadAgendasAsync(GlobalsClass.DokladHttpClient);
            }
            catch (Exception e)
            {
                // A failed load is recorded only as error text and the code is not changed;
                // execution still continues to ChooseAgenda and building the API.
                GlobalsClass.LastErrorText = GetExTextAndLog(e);
            }
            // další volání ChooseAgenda si pamatuje načtené agendy
            GlobalsClass.DokladAuth.ChooseAgenda(agendaId);

            // Create ExtendedApi from Auth and HttpClient
            ExtendedApiSettings settings = new ExtendedApiSettings
            {
                AppName = "MoneyS3",
                AppVersion = appVersion,
                Authentication = GlobalsClass.DokladAuth,
                DokladConfiguration = GetNewDokladConfiguration(),
                HttpClient = GlobalsClass.DokladHttpClient                
            };

            // The API object shares the authentication and the HttpClient with GlobalsClass, and
            // its result handlers are attached before any request is made through it.
            GlobalsClass.DokladApi = new ExtendedDokladApi(new ExtendedApiContext(settings));
            GlobalsClass.DokladApi.ApiContext.ApiResultHandler = handleApiResult;
            GlobalsClass.DokladApi.ApiContext.ApiBatchResultHandler = handleBatchResult;
            // Sets the language requested from the API, using the same isSlovak flag that chooses
            // country names.
            GlobalsClass.DokladApi.ApiContext.SetLanguage(GlobalsClass.isSlovak ? Language.Slovak : Language.Czech);
            // A token is requested only after password login, so the caller can store its refresh
            // token and log in without the password next time.
            if (!useRefresh)
            {
                var tokenPacket = await GlobalsClass.DokladApi.ApiContext.GetTokenAsync();
                return tokenPacket.RefreshToken;
            }
            return null;
        }

        /// <summary>
        /// Input: time of the last check. Output: status header, then nine flags in fixed order,
        /// from Bank to VatReverseChargeCodes, marking which code books changed.
        /// </summary>
        public static void FuncIDokladGetCodeBooksChanges(ParserClass Parser)
        {
            try
            {
                ClearErrInfo();
                var changes = FuncIDokladGetCodeBooksChanges_Async(Parser.GetDateTime()).Result;
                InsertErrInfo(Parser);
                Parser.AddBool(changes.Bank);
                Parser.AddBool(changes.ConstantSymbols);
                Parser.AddBool(changes.Country);
                Parser.AddBool(changes.Currencies);
                Parser.AddBool(changes.ExchangeRates);
                Parser.AddBool(changes.PaymentOptions);
                Parser.AddBool(changes.VatCodes);
                Parser.AddBool(changes.VatRates);
                Parser.AddBool(changes.VatReverseChargeCodes);

            }
            catch (Exception ex)
            {
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(ex));
            }
        }
        /// <summary>
        /// Asks the system client which code books changed since lastCheck, applying CheckResult to
        /// the response before the model is returned.
        /// </summary>
        public static async Task<CodeBooksChangesGetModel> FuncIDokladGetCodeBooksChanges_Async(DateTime lastCheck)
        {
            return await GlobalsClass.DokladApi.SystemClient.CodeBooksChanges(lastCheck)
                                                            .GetAsync()
                                                            .CheckResult();
        }

        /// <summary>
        /// Konstatní symboly
        /// </summary>
        public static void FuncIDokladConstantSymbols(ParserClass Parser)
        {
            try
            {
                ClearErrInfo();
                Page<CItemCiselnik> pgRes;
                List<CItemCiselnik> list = new List<CItemCiselnik>();
                // Pages start at 1 with 200 items each and are collected until the current page
                // number reaches TotalPages; 450 symbols take three requests of 200, 200 and 50.
                // When TotalPages is 0 or 1 the loop stops after the first page.
                for (int p = 1, itemsPerPage = 200; ; p++)
                {
                    pgRes = FuncIDokladConstantSymbols_Async(p, itemsPerPage).Result;
                    list.AddRange(pgRes.Items);
                    if (p >= pgRes.TotalPages) break;
                }

                InsertErrInfo(Parser);
                Parser.AddInt(list.Count);
                foreach (CItemCiselnik item in list)
                {
                    Parser.AddInt(item.Id);
                    Parser.AddStr(item.CodeName);
                }
            }
            catch (Exception ex)
            {
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(ex));
            }
        }
        /// <summary>
        /// Projects each constant symbol to an id plus its Code, stored in CodeName.
        /// </summary>
        public static async Task<Page<CItemCiselnik>> FuncIDokladConstantSymbols_Async(int page, int pageSize)
        {
            return await GlobalsClass.DokladApi.ConstantSymbolClient.List()
                                                                    .Page(page)
                                                                    .PageSize(pageSize)
                                                                    .GetAsync(c => new CItemCiselnik { Id = c.Id, CodeName = c.Code })
                                                                    .CheckResult();
        }

        /// <summary>
        /// Způsoby plateb
        /// </summary>
        public static void FuncIDokladPaymentOptions(ParserClass Parser)
        {
            try
            {
                ClearErrInfo();
                Page<CItemCiselnik> pgRes;
                List<CItemCiselnik> list = new List<CItemCiselnik>();
                for (int p = 1, itemsPerPage = 200 ;; p++)
                {
                    pgRes = FuncIDokladPaymentOptions_Async(p, itemsPerPage).Result;
                    // A null page ends the loop, and whatever was collected before it is still
                    // reported as a successful result.
                    if (pgRes == null)
                        break;
                    list.AddRange(pgRes.Items);
                    if (p >= pgRes.TotalPages)
                        break;
                }
                InsertErrInfo(Parser);
                Parser.AddInt(list.Count);
                foreach (CItemCiselnik item in list)
                {
                    Parser.AddInt(item.Id);
                    Parser.AddStr(item.CodeName);
                }
            }
            catch (Exception ex)
            {
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(ex));
            }
        }
        /// <summary>
        /// Payment options have their Name stored in CodeName, so the caller receives the same
        /// id-and-text pairs as for other code books.
        /// </summary>
        public static async Task<Page<CItemCiselnik>> FuncIDokladPaymentOptions_Async(int page, int pageSize)
        {
            return await GlobalsClass.DokladApi.PaymentOptionClient.List()
                                                                   .Page(page)
                                                                   .PageSize(pageSize)
                                                                   .GetAsync(c => new CItemCiselnik { Id = c.Id, CodeName = c.Name })
                                                                   .CheckResult();
        }

        /// <summary>
        /// Měny
        /// </summary>
        public static void FuncIDokladCurrencies(ParserClass Parser)
        {
            try
            {
                ClearErrInfo();
                Page<CItemCiselnik> pgRes;
                List<CItemCiselnik> list = new List<CItemCiselnik>();
                // Same paging as constant symbols: 200 per page, stopping on a null page or once
                // TotalPages is reached.
                for (int p = 1, itemsPerPage = 200 ;; p++)
                {
                    pgRes = FuncIDokladCurrencies_Async(p, itemsPerPage).Result;
                    if (pgRes == null)
                        break;
                    list.AddRange(pgRes.Items);
                    if (p >= pgRes.TotalPages)
                        break;
                }
                InsertErrInfo(Parser);
                Parser.AddInt(list.Count);
                foreach (CItemCiselnik item in list)
                {
                    Parser.AddInt(item.Id);
                    Parser.AddStr(item.CodeName);
                }
            }
            catch (Exception ex)
            {
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(ex));
            }
        }
        /// <summary>
        /// Currencies are reduced to an id and a Code.
        /// </summary>
        public static async Task<Page<CItemCiselnik>> FuncIDokladCurrencies_Async(int page, int pageSize)
        {
            return await GlobalsClass.DokladApi.CurrencyClient.List()
                                                              .Page(page)
                                                              .PageSize(pageSize)
                                                              .GetAsync(c => new CItemCiselnik { Id = c.Id, CodeName = c.Code })
                                                              .CheckResult();
        }

        /// <summary>
        /// Země
        /// </summary>
        public static void FuncIDokladCountries(ParserClass Parser)
        {
            try
            {
                ClearErrInfo();
                Page<CItemCiselnik> pgRes;
                List<CItemCiselnik> list = new List<CItemCiselnik>();
                // Same paging loop as the other code books; all countries are loaded before
                // anything is written to the parser.
                for (int p = 1, itemsPerPage = 200 ;; p++)
                {
                    pgRes = FuncIDokladCountries_Async(p, itemsPerPage).Result;
                    if (pgRes == null)
                        break;
                    list.AddRange(pgRes.Items);
                    if (p >= pgRes.TotalPages)
                        break;
                }
                InsertErrInfo(Parser);
                Parser.AddInt(list.Count);
                // Countries write three values per item (id, code, name), unlike the two values of
                // the other code-book lists.
                foreach (CItemCiselnik item in list)
                {
                    Parser.AddInt(item.Id);
                    Parser.AddStr(item.CodeName);
                    Parser.AddStr(item.Name);
                }
            }
            catch (Exception ex)
            {
                SetErrAndInsertErrInfo(Parser, GetExTextAndLog(ex));
            }
        }
        /// <summary>
        /// Country names come from NameSlovak when GlobalsClass.isSlovak is set, otherwise from
        /// Name; the code is always Code.
        /// </summary>
        public static async Task<Page<CItemCiselnik>> FuncIDokladCountries_Async(int page, int pageSize)
        {
            return await GlobalsClass.DokladApi.CountryClient.List()
                                                             .Page(page)
                                                             .PageSize(pageSize)
                                                             .GetAsync(c => new CItemCiselnik { Id = c.Id, CodeName = c.Code, Name = GlobalsClass.isSlovak ? c.NameSlovak : c.Name })
                                                             .CheckResult();
        }
    }
}
