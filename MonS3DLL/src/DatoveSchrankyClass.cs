/*
 * Wraps four SOAP clients (account info, data box search, message info and message operations) in
 * static methods that turn each call into a DatoveSchrankyResult plus out parameters. Every method
 * builds a fresh client from the login and password, sets its operation timeout from a millisecond
 * count, sends one or more requests and copies the server's status code and message into
 * StatusCode and StatusText. Status "0000" is treated as success and a few other codes map to
 * AccessDenied, NotFound or skipped searches. HTTP 401 seen through a WebException becomes
 * BadLogin; other transport and security errors are rethrown. Callers pass in the list objects
 * that the search and inbox methods fill.
 */
namespace MonS3DLL {
    using System;
    using System.Linq;
    using System.Net;
    using System.ServiceModel;
    using System.ServiceModel.Security;
    using System.IO;
    using MonS3DLL.DatoveSchrankyAccessService;
    using MonS3DLL.DatoveSchrankyInfoService;
    using MonS3DLL.DatoveSchrankyOperationsService;
    using MonS3DLL.DatoveSchrankySearchService;

	class DatoveSchrankyClass {
        /// <summary>
        /// True only for a non-null type whose underlying enum integer lies from 1 to 8 inclusive;
        /// for example 5 passes, while 0, 9 and null fail.
        /// </summary>
        private static bool IsPFOAccess(MonS3DLL.DatoveSchrankyAccessService.tDbType? val){
            return (val.HasValue && (int)val.Value >= 1 && (int)val.Value <= 8);
        }

        /// <summary>
        /// Same 1 to 8 range test as IsPFOAccess, applied to the search service's separate tDbType
        /// enum.
        /// </summary>
        private static bool IsPFOSearch(MonS3DLL.DatoveSchrankySearchService.tDbType? val){
            return (val.HasValue && (int)val.Value >= 1 && (int)val.Value <= 8);
        }

        /// <summary>
        /// Checks the credentials by fetching the owner info of the logged-in data box. On success
        /// it returns the box's display name and ID; the out strings stay empty on any other
        /// outcome.
        /// </summary>
        public static DatoveSchrankyResult Test(string Login, string Pass, int Timeout, out string JmenoSchranky, out string IDSchranky, out string StatusCode, out string StatusText){
            JmenoSchranky = "";
            IDSchranky = "";
            StatusCode = "";
            StatusText = "";
            try {
                DataBoxAccessPortTypeClient2 serviceClient = new DataBoxAccessPortTypeClient2(Login, Pass);
                // The timeout applies to each call on this channel, and the int is read as
                // milliseconds, so 30000 gives 30 seconds.
                serviceClient.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(Timeout);
                // The owner-info request has no real parameters, so an empty input object is sent.
                tDummyInput data = new tDummyInput();
                tGetOwnInfoOutput result = serviceClient.GetOwnerInfoFromLogin(data);
                StatusCode = result.dbStatus.dbStatusCode;
                StatusText = result.dbStatus.dbStatusMessage;
                if (StatusCode == "0000") {
                    // A person's name is built for FO, or for a type in the 1..8 range whose firm
                    // name is empty. Otherwise the firm name is used.
                    if (result.dbOwnerInfo.dbType == MonS3DLL.DatoveSchrankyAccessService.tDbType.FO || (result.dbOwnerInfo.firmName == "" && IsPFOAccess(result.dbOwnerInfo.dbType))) { 
                        JmenoSchranky = result.dbOwnerInfo.pnFirstName;
                        // Empty middle and last names are skipped, so "Jan", "", "Novak" gives
                        // "Jan Novak" and not "Jan  Novak".
                        if (result.dbOwnerInfo.pnMiddleName != "") {
                          JmenoSchranky += (" " + result.dbOwnerInfo.pnMiddleName);
                        };
                        if (result.dbOwnerInfo.pnLastName != "") {
                          JmenoSchranky += (" " + result.dbOwnerInfo.pnLastName);
                        }
                        ;
                    } else { 
                        JmenoSchranky = result.dbOwnerInfo.firmName;
                    }
                    ;
                    IDSchranky = result.dbOwnerInfo.dbID;
                    return DatoveSchrankyResult.OK;
                }
                if (StatusCode == "1004") {
                    return DatoveSchrankyResult.AccessDenied;
                }
                return DatoveSchrankyResult.WebServiceError;
            } catch (Exception ex) when (ex is MessageSecurityException || ex is WebException) {
                // The WebException may be thrown directly or wrapped as the inner exception of a
                // MessageSecurityException, so both places are checked.
                WebException webException = ex as WebException ?? ex.InnerException as WebException;
                if (((webException != null) && (webException.Status == WebExceptionStatus.ProtocolError))
                            && (((HttpWebResponse)webException.Response).StatusCode
                            == HttpStatusCode.Unauthorized)) {
                    return DatoveSchrankyResult.BadLogin;
                }
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }

        }

        /// <summary>
        /// Searches for data boxes and appends unique matches to ResList until MaxCount is reached.
        /// It sends one request for each pair of state (1 to 5) and box type.
        /// </summary>
        public static DatoveSchrankyResult FindDataBox(string Login, string Pass, int Timeout, string IDSchranky, int MaxCount, MonS3DLL.DatoveSchrankySearchService.tDbType[] TypSchranky, string IC, string FirmaName, 
                                   string Obec, string Ulice, string CisloPopisne, string CisloOrientacni, string Jmeno, string Prijmeni, DateTime DatumNarozeni,
                                   DataBoxSearchResList ResList, 
                                   out string StatusCode, out string StatusText) {
            StatusCode = "";
            StatusText = "";
            try {
                DataBoxSearchPortTypeClient2 serviceClient = new DataBoxSearchPortTypeClient2(Login, Pass);
                serviceClient.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(Timeout);
                tFindDBInput data = new tFindDBInput();
                data.dbOwnerInfo = new MonS3DLL.DatoveSchrankySearchService.tDbOwnerInfo();
                // A non-empty box ID overrides all other criteria. The type list is replaced by a
                // one-element array whose element holds the enum's default value, so each state
                // gets exactly one request.
                if (IDSchranky != "") {
                    TypSchranky = new MonS3DLL.DatoveSchrankySearchService.tDbType[1];
                    data.dbOwnerInfo.dbID = IDSchranky;
                }
                else {
                    data.dbOwnerInfo.ic = IC;
                    data.dbOwnerInfo.firmName = FirmaName;
                    data.dbOwnerInfo.biCity = Obec;
                    data.dbOwnerInfo.adStreet = Ulice;
                    data.dbOwnerInfo.adNumberInMunicipality = CisloPopisne;
                    data.dbOwnerInfo.adNumberInStreet = CisloOrientacni;
                    data.dbOwnerInfo.pnFirstName = Jmeno;
                    data.dbOwnerInfo.pnLastName = Prijmeni;
                    // A default DateTime means no birth date was given, so biDate is left unset.
                    if (DatumNarozeni!=new DateTime()){
                        data.dbOwnerInfo.biDate = DatumNarozeni;
                    }
                    ;
                    // An empty type list means any type: every enum value is tried. With 4 enum
                    // values this gives up to 5 × 4 = 20 requests.
                    if (TypSchranky.Length == 0)
                        TypSchranky = (from MonS3DLL.DatoveSchrankySearchService.tDbType e in Enum.GetValues(typeof(MonS3DLL.DatoveSchrankySearchService.tDbType)) select e).ToArray();
                }
                // The same request object is reused, so each pass only overwrites dbType and
                // dbState. All other criteria stay as set above.
                for (int aktualniStav = 1; aktualniStav < 6; aktualniStav++) {
                    foreach (MonS3DLL.DatoveSchrankySearchService.tDbType typ in TypSchranky) {
                        data.dbOwnerInfo.dbType = typ;
                        data.dbOwnerInfo.dbState = aktualniStav.ToString();
                        tFindDBOuput result = serviceClient.FindDataBox(data);
                        StatusCode = result.dbStatus.dbStatusCode;
                        StatusText = result.dbStatus.dbStatusMessage;
                        if (StatusCode == "0000") {
                            foreach (tDbOwnerInfoExt owner in result.dbResults.dbOwnerInfo) {
                                // The limit is checked before each addition and ends the whole
                                // search at once. With MaxCount 10, the eleventh new owner
                                // triggers the return. With MaxCount 0 and an empty list, the
                                // first owner found returns OK with nothing added.
                                if (ResList.Count == MaxCount) {
                                    return DatoveSchrankyResult.OK;
                                }
                                else if (!ResList.ContainsID(owner.dbID)) {
                                    DataBoxSearchResItem item = new DataBoxSearchResItem();
                                    // The item is added before its fields are set. This works
                                    // because the list holds a reference to the same object.
                                    ResList.Add(item);
                                    item.DSID = owner.dbID;
                                    item.IC = owner.ic;
                                    item.Typ = owner.dbType;
                                    // A state that fails to parse leaves Stav at 0.
                                    int.TryParse(owner.dbState, out item.Stav);
                                    item.Obec = owner.biCity;
                                    item.Ulice = owner.adStreet;
                                    item.CisloOrientacni = owner.adNumberInStreet;
                                    item.CisloPopisne = owner.adNumberInMunicipality;
                                    item.PSC = owner.adZipCode;
                                    item.Stat = owner.adState;
                                    if (owner.dbType == MonS3DLL.DatoveSchrankySearchService.tDbType.FO || (owner.firmName == "" && IsPFOSearch(owner.dbType))) { 
                                        item.Name = owner.pnFirstName;
                                        if (owner.pnMiddleName!="") {
                                            item.Name += (" "+owner.pnMiddleName);
                                        };
                                        if (owner.pnLastName!="") {
                                            item.Name += (" "+owner.pnLastName);
                                        }
                                        ;
                                    }
                                    else { 
                                        item.Name = owner.firmName;
                                    }
                                    ;
                                }
                            }
                        }
                        else if ((StatusCode == "1004")
                                    || (StatusCode == "5001")
                                    || (StatusCode == "0002")
                                    || ((StatusCode == "1103")&&(IC!=""))
                                    || (StatusCode == "1109")
                                    || (StatusCode == "2015")) {
                            continue;
                        }
                        else {
                            // Any other status stops the search. Items already added remain in
                            // ResList.
                            return DatoveSchrankyResult.WebServiceError;
                        }
                    }
                }
                //when everything's ok
                return DatoveSchrankyResult.OK;
            }
            catch (Exception ex) when (ex is MessageSecurityException || ex is WebException) {
                WebException webException = ex as WebException ?? ex.InnerException as WebException;
                if (((webException != null) && (webException.Status == WebExceptionStatus.ProtocolError))
                        && (((HttpWebResponse)webException.Response).StatusCode
                        == HttpStatusCode.Unauthorized)) {
                    return DatoveSchrankyResult.BadLogin;
                }
                throw;
            }

        }

        /// <summary>
        /// Reads one page of received messages and appends date, sender and annotation for each to
        /// ResList.
        /// </summary>
        public static DatoveSchrankyResult CheckMessages(string Login, string Pass, int Timeout, DataBoxNewMessages ResList, out string StatusCode, out string StatusText) {
            StatusCode = "";
            StatusText = "";
            try {
                dmInfoPortTypeClient2 serviceClient = new dmInfoPortTypeClient2(Login, Pass);
                serviceClient.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(Timeout);
                // The time window runs from a fixed start date to the current local time. Only the
                // first page of at most 100 records is requested, and no later pages are fetched.
                tListOfFReceivedInput data = new tListOfFReceivedInput {
                    dmStatusFilter = "112",
                    dmOffset = "1",
                    dmLimit = "100",
                    dmRecipientOrgUnitNum = "0",
                    dmFromTime = new DateTime(2010, 1, 1),
                    dmToTime = DateTime.Now
                };
                tListOfMessOutput result = serviceClient.GetListOfReceivedMessages(data);
                StatusCode = result.dmStatus.dmStatusCode;
                StatusText = result.dmStatus.dmStatusMessage;
                if (StatusCode == "0000") {
                    // A null record array means the server returned no messages, and the list is
                    // left as it was.
                    if (result.dmRecords.dmRecord != null) {
                      ResList.Capacity = result.dmRecords.dmRecord.Length;
                      foreach (tRecord mess in result.dmRecords.dmRecord) {
                        DataBoxNewMessage item = new DataBoxNewMessage();
                        ResList.Add(item);
                          // A missing delivery time is stored as the default DateTime.
                          item.Datum = (mess.dmDeliveryTime ?? new DateTime());
                          item.Sender = mess.dmSender;
                          item.Subject = mess.dmAnnotation;
                      }
                      ;
                    }
                    ;
                    return DatoveSchrankyResult.OK;
                }
                if (StatusCode == "1004") {
                    return DatoveSchrankyResult.AccessDenied;
                }
                return DatoveSchrankyResult.WebServiceError;
            } catch (Exception ex) when (ex is MessageSecurityException || ex is WebException) {
                WebException webException = ex as WebException ?? ex.InnerException as WebException;
                if (((webException != null) && (webException.Status == WebExceptionStatus.ProtocolError))
                            && (((HttpWebResponse)webException.Response).StatusCode
                            == HttpStatusCode.Unauthorized)) {
                    return DatoveSchrankyResult.BadLogin;
                }
                throw;
            }
        }

        /// <summary>
        /// Looks up delivery details of one message by ID. The status and both times keep their
        /// zero or default values unless the call succeeds.
        /// </summary>
        public static DatoveSchrankyResult GetDeliveryInfo(string Login, string Pass, int Timeout, string IDMessage, out int MessStatus, out DateTime MessDeliveryTime, out DateTime MessAcceptanceTime, out string StatusCode, out string StatusText) {
            MessStatus = 0;
            MessDeliveryTime = new DateTime();
            MessAcceptanceTime = new DateTime();
            StatusCode = "";
            StatusText = "";
            try {
                dmInfoPortTypeClient2 serviceClient = new dmInfoPortTypeClient2(Login, Pass);
                serviceClient.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(Timeout);
                MonS3DLL.DatoveSchrankyInfoService.tIDMessInput data = new MonS3DLL.DatoveSchrankyInfoService.tIDMessInput { dmID = IDMessage };
                MonS3DLL.DatoveSchrankyInfoService.tDeliveryMessageOutput result = serviceClient.GetDeliveryInfo(data);
                StatusCode = result.dmStatus.dmStatusCode;
                StatusText = result.dmStatus.dmStatusMessage;
                if (StatusCode == "0000") {
                    // A non-numeric status leaves MessStatus at 0. Null times become the default
                    // DateTime.
                    int.TryParse(result.dmDelivery.dmMessageStatus, out MessStatus);
                    MessDeliveryTime = result.dmDelivery.dmDeliveryTime ?? new DateTime();
                    MessAcceptanceTime = result.dmDelivery.dmAcceptanceTime ?? new DateTime();
                    return DatoveSchrankyResult.OK;
                }
                if (StatusCode == "1004") {
                    return DatoveSchrankyResult.AccessDenied;
                }
                // Both of these codes are reported as NotFound; other non-zero codes fall through
                // to WebServiceError.
                if ((StatusCode == "1219")||(StatusCode == "2019")) {
                    return DatoveSchrankyResult.NotFound;
                }
                return DatoveSchrankyResult.WebServiceError;
            } catch (Exception ex) when (ex is MessageSecurityException || ex is WebException) {
                WebException webException = ex as WebException ?? ex.InnerException as WebException;
                if (((webException != null) && (webException.Status == WebExceptionStatus.ProtocolError))
                            && (((HttpWebResponse)webException.Response).StatusCode
                            == HttpStatusCode.Unauthorized)) {
                    return DatoveSchrankyResult.BadLogin;
                }
                throw;
            }
        }

        /// <summary>
        /// Sends a message with an optional single attachment to the recipient box. On success it
        /// returns the new message ID.
        /// </summary>
        public static DatoveSchrankyResult CreateMessage(string Login, string Pass, int Timeout, string Recipient, string Annotation, string FileName, out string IDMessage, out string StatusCode, out string StatusText) {
            IDMessage = "";
            StatusCode = "";
            StatusText = "";
            byte[] FileData;
            // The file is read before any network call. Any read failure returns FileError, so no
            // message is created with a missing attachment.
            try {
              // An empty file name sends a message with no attachment, and dmFiles stays unset
              // below.
              if (FileName==""){
                FileData = new byte[0];
              } else {
                FileData = File.ReadAllBytes(FileName);;
              }
              ;
            }
            catch {
              return DatoveSchrankyResult.FileError;
            }
            ;
            try {
                dmOperationsPortTypeClient2 serviceClient = new dmOperationsPortTypeClient2(Login, Pass);
                serviceClient.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(Timeout);
                tMessageCreateInput data = new tMessageCreateInput();
                if (FileName!=""){
                  data.dmFiles = new tFilesArrayDmFile[1];
                  // The MIME type comes from the extension alone: "Faktura.PDF" gives ".PDF", then
                  // "PDF", then "pdf", then "application/pdf". The description is the file name
                  // without its directory.
                  data.dmFiles[0] = new tFilesArrayDmFile {
                      dmMimeType = ("application/" + Path.GetExtension(FileName).Replace(".", "").ToLower()),
                      dmFileMetaType = tFilesArrayDmFileDmFileMetaType.main,
                      dmFileDescr = Path.GetFileName(FileName),
                      Item = FileData
                  };
                };
                // The envelope carries only the recipient box ID, a fixed org unit value and the
                // annotation text.
                data.dmEnvelope = new tMessageCreateInputDmEnvelope {
                    dbIDRecipient = Recipient,
                    dmRecipientOrgUnitNum = "-1",
                    dmAnnotation = Annotation
                };
                tMessageCreateOutput result = serviceClient.CreateMessage(data);
                StatusCode = result.dmStatus.dmStatusCode;
                StatusText = result.dmStatus.dmStatusMessage;
                if (StatusCode == "0000") {
                    // The ID assigned by the server is returned only when the status is "0000".
                    IDMessage = result.dmID;
                    return DatoveSchrankyResult.OK;
                }
                else if (StatusCode == "1004") {
                    return DatoveSchrankyResult.AccessDenied;
                }
                return DatoveSchrankyResult.WebServiceError;
            }
            catch (Exception ex) when (ex is MessageSecurityException || ex is WebException) {
                WebException webException = ex as WebException ?? ex.InnerException as WebException;
                if (((webException != null) && (webException.Status == WebExceptionStatus.ProtocolError))
                            && (((HttpWebResponse)webException.Response).StatusCode
                            == HttpStatusCode.Unauthorized)) {
                    return DatoveSchrankyResult.BadLogin;
                }
                throw;
            }

        }

    }
}
