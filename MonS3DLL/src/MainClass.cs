/*
 * Exposes a set of operations to a native host through one entry point that dispatches by name.
 * CallFunction loads a request buffer into a ParserClass, reads a function name from it, and uses
 * reflection to invoke the public static method of that name on MainClass. Each such method reads
 * its arguments with the parser's Get calls, delegates the work to a helper class, and writes
 * results with Add calls in a fixed order that the caller must read back in the same order.
 * Failures are logged and stored in the parser, and the buffer is returned either way. A few
 * static fields, such as the long-output string in GlobalsClass and the initialization flag, carry
 * state between separate calls.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using ICSharpCode.SharpZipLib.Zip;
using System.Xml.Xsl;
using System.Text;
using System.IO;
using System.Text.Json.Nodes;
using Newtonsoft.Json;
using System.Net;

using MimeKit;
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Net.Pop3;
using MailKit.Security;
using WebDriverManager;
using WebDriverManager.DriverConfigs.Impl;
using System.Text.Json;
using System.Net.Http.Headers;
using System.Net.Http;
using RestSharp;
using System.Configuration;

namespace MonS3DLL {
	/// <summary>
	/// Every public static method taking a single ParserClass is reachable by name through
	/// CallFunction, so renaming or changing the signature of a Func method changes the external
	/// interface; private helpers are not reachable this way, because Type.GetMethod(string) only
	/// finds public members.
	/// </summary>
	public class MainClass {
		/// <summary>
		/// Needs no request buffer; the host can call it directly to read the library's interface
		/// version.
		/// </summary>
		public static uint GetVersion() {
			return 55;
		}
		/// <summary>
		/// Single entry point: every request goes through here, and every response is the same
		/// parser's buffer, whether the call succeeded or threw. A missing method name produces an
		/// exception that is logged and stored like any other failure. Exceptions raised inside the
		/// invoked method arrive wrapped in TargetInvocationException by MethodInfo.Invoke, so the
		/// logged text includes the inner exception.
		/// </summary>
		public static IntPtr CallFunction(IntPtr input) {
			ParserClass Parser = new ParserClass();
			try {
				Parser.LoadBuffer(input);
				string funcName = Parser.GetFuncName();
				// The name lookup is case-sensitive and covers public members only, so a request
				// naming one of the private Write helpers gets the not-found exception.
				MethodInfo method = typeof(MainClass).GetMethod(funcName);
				if(method == null) {
					throw new Exception("Funkce \"" + funcName + "\" nebyla nalezena.");
				}
				// The instance argument is null because every dispatched method is static, and the
				// one-element array must match the single ParserClass parameter exactly or Invoke
				// throws.
				method.Invoke(null, new object[] { Parser });
			}
			catch(Exception e) {
				GlobalsClass.Log(e.ToString() + Environment.NewLine);
				// Storing the exception in the parser lets the caller tell a failed call apart
				// from normal output in the same returned buffer.
				Parser.SetException(e);
			}
			return Parser.GetBuffer();
		}
		/// <summary>
		/// Releases memory with Marshal.FreeHGlobal, so it is only valid for a pointer to a block
		/// from Marshal.AllocHGlobal, and each block must be freed once.
		/// </summary>
		public static void FreeFunctionMem(IntPtr input) {
			Marshal.FreeHGlobal(input);
		}
		/// <summary>
		/// Reports the application configuration file path and whether it exists. The version
		/// setting is appended only when the file exists, so the caller must read the boolean
		/// before deciding whether a third value follows.
		/// </summary>
		public static void FuncCheckConfig(ParserClass Parser) {
			string configPath = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
			bool configExist = File.Exists(configPath);
			Parser.AddStr(configPath);
			Parser.AddBool(configExist);
			if(configExist) {
				// AppSettings returns null when the key is absent, and that null is passed to
				// AddStr as is.
				string libVer = ConfigurationManager.AppSettings["MonS3DLLVersion"];
				Parser.AddStr(libVer);
			}
		}
		/// <summary>
		/// Static, so it holds for the lifetime of the application domain and initialization runs
		/// once no matter how many times the host sends the request.
		/// </summary>
		private static bool FuncInitializeCalled = false;
		public static void FuncInitialize(ParserClass Parser) {
			// On repeat calls the method returns before reading any arguments, so the rest of the
			// request is never consumed.
			if(FuncInitializeCalled) return;
			FuncInitializeCalled = true;
			// Sets the process-wide protocol used by ServicePointManager-based web requests to TLS
			// 1.2 before any network call.
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			GlobalsClass.isSlovak = Parser.GetBool();
			GlobalsClass.logPath = Parser.GetStr();
			GlobalsClass.logAlways = Parser.GetBool();
			// The program path is the directory of the configuration file with a trailing
			// separator, so other code can append file names directly.
			GlobalsClass.programPath = Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile) + Path.DirectorySeparatorChar;
		}
		/// <summary>
		/// Reads URL and wait seconds, then returns status code, exception text and body in that
		/// order. The status code travels as a 16-bit word, so only its low 16 bits reach the
		/// caller; HTTP status codes fit in that range.
		/// </summary>
		public static void FuncReadURLAsStr(ParserClass Parser) {
			string URL = Parser.GetStr();
			int waitSec = (int)Parser.GetCardinal();
			int statusCode = 0;
			string exceptStr = "";
			string dataStr = BasicWebClass.GetURLStr(URL, waitSec, ref statusCode, ref exceptStr);
			Parser.AddWord((UInt16)statusCode);
			Parser.AddStr(exceptStr);
			Parser.AddStr(dataStr);
		}
		/// <summary>
		/// Same argument and result layout as FuncReadURLAsStr, but the body is returned as raw
		/// bytes through AddData.
		/// </summary>
		public static void FuncReadURLAsData(ParserClass Parser) {
			string URL = Parser.GetStr();
			int waitSec = (int)Parser.GetCardinal();
			int statusCode = 0;
			string exceptStr = "";
			byte[] data = BasicWebClass.GetURLData(URL, waitSec, ref statusCode, ref exceptStr);
			Parser.AddWord((UInt16)statusCode);
			Parser.AddStr(exceptStr);
			Parser.AddData(data);
		}
		/// <summary>
		/// The output is variable-length: on success only true is written; on failure the status
		/// word and exception text follow the false flag.
		/// </summary>
		public static void FuncReadURLToFile(ParserClass Parser) {
			string URL = Parser.GetStr();
			string FileName = Parser.GetStr();
			int waitSec = (int)Parser.GetCardinal();
			int statusCode = 0;
			string exceptStr = "";
			bool ok = BasicWebClass.GetURLToFile(URL, FileName, waitSec, ref statusCode, ref exceptStr);
			Parser.AddBool(ok);
			if(ok) return;
			Parser.AddWord((UInt16)statusCode);
			Parser.AddStr(exceptStr);
		}
		/// <summary>
		/// Unlike the other web calls, this one writes the result string first, then the status
		/// code as a full int, then the exception text, so the caller's read order differs.
		/// </summary>
		public static void FuncPostJSONData(ParserClass Parser) {
			string URL = Parser.GetStr();
			string dataStr = Parser.GetStr();
			int waitSec = (int)Parser.GetCardinal();
			int statusCode = 0;
			string exceptStr = "";
			string resultStr = BasicWebClass.PostJSONData(URL, dataStr, waitSec, ref statusCode, ref exceptStr);
			Parser.AddStr(resultStr);
			Parser.AddInt(statusCode);
			Parser.AddStr(exceptStr);
		}
		/// <summary>
		/// Arguments are URL, content type, body string and wait seconds; the result layout is
		/// status word, exception text, response string.
		/// </summary>
		public static void FuncPostStringReturnString(ParserClass Parser) {
			string URL = Parser.GetStr();
			string contentType = Parser.GetStr();
			string dataStr = Parser.GetStr();
			int waitSec = (int)Parser.GetCardinal();
			int statusCode = 0;
			string exceptStr = "";
			string resultStr = BasicWebClass.PostStringReturnString(URL, contentType, dataStr, waitSec, ref statusCode, ref exceptStr);
			Parser.AddWord((UInt16)statusCode);
			Parser.AddStr(exceptStr);
			Parser.AddStr(resultStr);
		}
		/// <summary>
		/// Same request layout as FuncPostStringReturnString; the response comes back as bytes.
		/// </summary>
		public static void FuncPostStringReturnData(ParserClass Parser) {
			string URL = Parser.GetStr();
			string contentType = Parser.GetStr();
			string dataStr = Parser.GetStr();
			int waitSec = (int)Parser.GetCardinal();
			int statusCode = 0;
			string exceptStr = "";
			byte[] result = BasicWebClass.PostStringReturnData(URL, contentType, dataStr, waitSec, ref statusCode, ref exceptStr);
			Parser.AddWord((UInt16)statusCode);
			Parser.AddStr(exceptStr);
			Parser.AddData(result);
		}
		/// <summary>
		/// The byte payload comes before the content type here, the reverse of the string-posting
		/// variants, so the caller must write arguments in this order.
		/// </summary>
		public static void FuncPostDataReturnString(ParserClass Parser) {
			string URL = Parser.GetStr();
			byte[] data = Parser.GetData();
			string contentType = Parser.GetStr();
			int waitSec = (int)Parser.GetCardinal();
			int statusCode = 0;
			string exceptStr = "";
			string resultStr = BasicWebClass.PostDataReturnString(URL, data, contentType, waitSec, ref statusCode, ref exceptStr);
			Parser.AddWord((UInt16)statusCode);
			Parser.AddStr(exceptStr);
			Parser.AddStr(resultStr);
		}
		/// <summary>
		/// Same request layout as FuncPostDataReturnString, with a byte response.
		/// </summary>
		public static void FuncPostDataReturnData(ParserClass Parser) {
			string URL = Parser.GetStr();
			byte[] data = Parser.GetData();
			string contentType = Parser.GetStr();
			int waitSec = (int)Parser.GetCardinal();
			int statusCode = 0;
			string exceptStr = "";
			byte[] result = BasicWebClass.PostDataReturnData(URL, data, contentType, waitSec, ref statusCode, ref exceptStr);
			Parser.AddWord((UInt16)statusCode);
			Parser.AddStr(exceptStr);
			Parser.AddData(result);
		}
		/// <summary>
		/// Passes country, DIC, detailDIC, a service URL and wait seconds to VIESVatPayerClass. The
		/// enum result is narrowed to one byte, followed by the subject name filled through the out
		/// parameter.
		/// </summary>
		public static void FuncVIESVatPayer(ParserClass Parser) {
			string Country = Parser.GetStr();
			string DIC = Parser.GetStr();
			string detailDIC = Parser.GetStr();
			string url = Parser.GetStr();
			int waitSec = (int)Parser.GetCardinal();
			string subjectName;
			VIESVatPayerClass.VatPayerResult result = VIESVatPayerClass.CheckVatPayer(Country, DIC, detailDIC, url, waitSec, out subjectName);
			Parser.AddByte((Byte)result);
			Parser.AddStr(subjectName);
		}
		/// <summary>
		/// The request carries an array count followed by that many DIC strings, and only then the
		/// wait seconds, so waitSec must come after the whole list.
		/// </summary>
		public static void FuncCZRegPlatcuDPH(ParserClass Parser) {
			CZRegistrPlatcuDPHList list = new CZRegistrPlatcuDPHList();
			UInt32 count = Parser.GetArray();
			// Pre-sizing the list from the count avoids regrowth while the items are added one by
			// one.
			list.Capacity = (int)count;
			for(int i = 0; i < count; i++) {
				string dic = Parser.GetStr();
				list.AddItem(dic);
			}
			int waitSec = (int)Parser.GetCardinal();
			int result = CZRegistrPlatcuDPHClass.CheckDICList(list, waitSec);
			Parser.AddInt(result);
			// A non-zero result means the check failed and nothing follows the int; the caller
			// must test it before reading the list.
			if(result != 0) return;
			Parser.AddArray((uint)list.Count);
			// Each item is type byte, status byte, a date and a nested account array. For each
			// account, the standard flag picks the shape: prefix, number and code when set, or a
			// single number string otherwise. For example, an account with IsStandardUcet false
			// adds one string after the flag instead of three.
			foreach(CZRegistrPlatcuDPHItem item in list) {
				Parser.AddByte((byte)item.TypSubjektu);
				Parser.AddByte((byte)item.Status);
				Parser.AddDate(item.DateNespoleh);
				Parser.AddArray((uint)item.Ucty.Count);
				foreach(CZRegistrPlatcuDPHUcetItem ucetItem in item.Ucty) {
					Parser.AddDate(ucetItem.DatumZverejneni);
					Parser.AddBool(ucetItem.IsStandardUcet);
					if(ucetItem.IsStandardUcet) {
						Parser.AddStr(ucetItem.Predcisli);
						Parser.AddStr(ucetItem.Cislo);
						Parser.AddStr(ucetItem.Kod);
					} else Parser.AddStr(ucetItem.Cislo);
				}
			}
		}
		/// <summary>
		/// Passes the token request parameters to CSWVatPayerUnit.CreateToken; no values are added
		/// to the output buffer here.
		/// </summary>
		public static void FuncCSWAresToken(ParserClass Parser) {
			string URL = Parser.GetStr();
			string Host = Parser.GetStr();
			string ClientID = Parser.GetStr();
			string ClientSecret = Parser.GetStr();
			int waitSec = (int)Parser.GetCardinal();
			CSWVatPayerUnit.CreateToken(URL, Host, ClientID, ClientSecret, waitSec);
		}
		/// <summary>
		/// The wait seconds come before the array here. Each client entry is date, country byte
		/// cast to the country enum, and DIC.
		/// </summary>
		public static void FuncCSWVatPayer(ParserClass Parser) {
			string URL = Parser.GetStr();
			int waitSec = (int)Parser.GetCardinal();
			UInt32 count = Parser.GetArray();
			CSWVatPayerClientPayerList list = new CSWVatPayerClientPayerList();
			list.Capacity = (int)count;
			for(int i = 0; i < count; i++) {
				CSWVatPayerClientPayer client = new CSWVatPayerClientPayer();
				// The client is added before its fields are filled; since the list holds a
				// reference, the later assignments are visible through the list.
				list.Add(client);
				client.Date = Parser.GetDate();
				client.Country = (CWVatPayerClientCountry)Parser.GetByte();
				client.DIC = Parser.GetStr();
			}
			int result;
			string errorText;
			CSWVatPayerUnit.CheckDICList(URL, list, waitSec, out result, out errorText);
			Parser.AddInt(result);
			// Any non-zero result writes just the error text after it, and the per-client data is
			// written only when the result is 0.
			if(result != 0) {
				Parser.AddStr(errorText);
				return;
			}
			Parser.AddArray((uint)list.Count);
			// Per client the output is real date, status and its start date, actual status and its
			// start date, first VAT status, then a bank array with six fields per bank.
			foreach(CSWVatPayerClientPayer client in list) {
				Parser.AddDate(client.RealDate);
				Parser.AddByte((byte)client.Status);
				Parser.AddDate(client.StatusFrom);
				Parser.AddByte((byte)client.ActualStatus);
				Parser.AddDate(client.ActualStatusFrom);
				Parser.AddByte((byte)client.FirstVatStatus);
				Parser.AddArray((uint)client.BankList.Count);
				foreach(CSWVatPayerClientBank bank in client.BankList) {
					Parser.AddDate(bank.DateOfPublication);
					Parser.AddStr(bank.Number);
					Parser.AddStr(bank.Code);
					Parser.AddStr(bank.Prefix);
					Parser.AddStr(bank.IBAN);
					Parser.AddStr(bank.SWIFT);
				}
			}
		}
		/// <summary>
		/// maxCount both sizes the result list and is passed on to SearchIC. When SearchIC returns
		/// false only the false flag is written; otherwise an array of country, IC and company
		/// triples follows.
		/// </summary>
		public static void FuncCSWAresSearchIC(ParserClass Parser) {
			string URL = Parser.GetStr();
			string Host = Parser.GetStr();
			string Token = Parser.GetStr();
			int maxCount = Parser.GetInt();
			int waitSec = (int)Parser.GetCardinal();
			CSWVarPayerSearchICList list = new CSWVarPayerSearchICList();
			list.Capacity = maxCount;
			bool result = CSWVatPayerUnit.SearchIC(URL, Host, Token, maxCount, list, waitSec);
			Parser.AddBool(result);
			if(!result) return;
			Parser.AddArray((uint)list.Count);
			foreach(CSWVarPayerSearchIC item in list) {
				Parser.AddStr(item.Country);
				Parser.AddStr(item.IC);
				Parser.AddStr(item.Company);
			}
		}
		/// <summary>
		/// Here the success value of result is 1, not 0 as in the other CSW calls; any other value
		/// writes the error text instead of the company details.
		/// </summary>
		public static void FuncCSWAresGetICInfo(ParserClass Parser) {
			string URL = Parser.GetStr();
			string Host = Parser.GetStr();
			string Token = Parser.GetStr();
			int waitSec = (int)Parser.GetCardinal();
			int result;
			string errorText;
			CSWVarPayerICInfo info = new CSWVarPayerICInfo();
			CSWVatPayerUnit.GetICInfo(URL, Host, Token, info, waitSec, out result, out errorText);
			Parser.AddInt(result);
			if(result != 1) {
				Parser.AddStr(errorText);
				return;
			}
			// On success the caller receives ten address and identifier strings, two booleans and
			// the status as a byte, in this exact order.
			Parser.AddStr(info.IC);
			Parser.AddStr(info.CompanyName);
			Parser.AddStr(info.Country);
			Parser.AddStr(info.City);
			Parser.AddStr(info.CityPart);
			Parser.AddStr(info.MunicipalityPart);
			Parser.AddStr(info.Street);
			Parser.AddStr(info.HouseNumber);
			Parser.AddStr(info.PostalCode);
			Parser.AddStr(info.DIC);
			Parser.AddStr(info.DICSK);
			Parser.AddBool(info.PlatceDPH);
			Parser.AddBool(info.IsIdentifiedPersonForVat);
			Parser.AddByte((byte)info.PlatceStatus);
		}
		/// <summary>
		/// Writes the result byte, error text, exception text, access token and data box state; all
		/// five are written whatever the result.
		/// </summary>
		public static void FuncDatoveSchrankyTest(ParserClass Parser) {
			string URL = Parser.GetStr();
			string ClientID = Parser.GetStr();
			int waitSec = (int)Parser.GetCardinal();
			string accessToken;
			string stavSchranky;
			string errorStr;
			string exceptStr;
			DatoveSchrankyResult result = DatoveSchrankyClass.Test(URL, ClientID, waitSec, out accessToken, out stavSchranky, out errorStr, out exceptStr);
			Parser.AddByte((byte)result);
			Parser.AddStr(errorStr);
			Parser.AddStr(exceptStr);
			Parser.AddStr(accessToken);
			Parser.AddStr(stavSchranky);
		}
		/// <summary>
		/// The request layout depends on DataBoxID: an empty ID means the search criteria follow in
		/// the request; a non-empty ID means nothing further is read.
		/// </summary>
		public static void FuncDatoveSchrankyFindDataBox(ParserClass Parser) {
			string URL = Parser.GetStr();
			string ClientID = Parser.GetStr();
			int waitSec = (int)Parser.GetCardinal();
			string DataBoxID = Parser.GetStr();
			int getAddress;
			DatoveSchrankySearchService.tDbType[] tDbTypeList;
			string Name;
			string tPostcode;
			string aAdrKrajKod;
			string aAdrNazevStatu;
			string tCity;
			string tStreetOrdinalNumber;
			string tStreetIndNumber;
			string tStreet;
			DateTime PdzPoslePov;
			// With an empty ID the caller sends getAddress, a count of type bytes, eight strings
			// and a date, in this order.
			if(DataBoxID == "") {
				getAddress = Parser.GetInt();
				UInt32 count = Parser.GetArray();
				tDbTypeList = new DatoveSchrankySearchService.tDbType[count];
				for(int i = 0; i < count; i++) {
					tDbTypeList[i] = (DatoveSchrankySearchService.tDbType)Parser.GetByte();
				}
				Name = Parser.GetStr();
				tPostcode = Parser.GetStr();
				aAdrKrajKod = Parser.GetStr();
				aAdrNazevStatu = Parser.GetStr();
				tCity = Parser.GetStr();
				tStreetOrdinalNumber = Parser.GetStr();
				tStreetIndNumber = Parser.GetStr();
				tStreet = Parser.GetStr();
				PdzPoslePov = Parser.GetDate();
			} else {
				getAddress = 1;
				tDbTypeList = new DatoveSchrankySearchService.tDbType[0];
				Name = "";
				tPostcode = "";
				aAdrKrajKod = "";
				aAdrNazevStatu = "";
				tCity = "";
				tStreetOrdinalNumber = "";
				tStreetIndNumber = "";
				tStreet = "";
				PdzPoslePov = new DateTime();
			}
			DataBoxSearchResList list = new DataBoxSearchResList();
			string errorText;
			string exceptionText;
			DatoveSchrankyResult result = DatoveSchrankyClass.FindDataBox(
				URL, ClientID, waitSec, DataBoxID, getAddress, tDbTypeList,
				Name, tPostcode, aAdrKrajKod, aAdrNazevStatu, tCity, tStreetOrdinalNumber, tStreetIndNumber, tStreet, PdzPoslePov,
				list, out errorText, out exceptionText);
			Parser.AddByte((byte)result);
			Parser.AddStr(errorText);
			Parser.AddStr(exceptionText);
			// The result byte and both texts are always written; the list of found boxes follows
			// only for OK, so the caller must check the byte first.
			if(result != DatoveSchrankyResult.OK) return;
			Parser.AddArray((uint)list.Count);
			// Each found box contributes ten strings, the type byte and the state as an int, in
			// the order shown.
			foreach(DataBoxSearchResItem item in list) {
				Parser.AddStr(item.DSID);
				Parser.AddStr(item.Name);
				Parser.AddStr(item.IC);
				Parser.AddByte((byte)item.Typ.Value);
				Parser.AddInt(item.Stav);
				Parser.AddStr(item.Obec);
				Parser.AddStr(item.Ulice);
				Parser.AddStr(item.CisloOrientacni);
				Parser.AddStr(item.CisloPopisne);
				Parser.AddStr(item.PSC);
				Parser.AddStr(item.Stat);
			}
		}
		/// <summary>
		/// Writes result byte, error and exception texts, then, only on OK, an array of date-time,
		/// sender and subject for each new message.
		/// </summary>
		public static void FuncDatoveSchrankyCheckMessages(ParserClass Parser) {
			string URL = Parser.GetStr();
			string ClientID = Parser.GetStr();
			int waitSec = (int)Parser.GetCardinal();
			DataBoxNewMessages newMessages = new DataBoxNewMessages();
			string errorText;
			string exceptText;
			DatoveSchrankyResult result = DatoveSchrankyClass.CheckMessages(URL, ClientID, waitSec, newMessages, out errorText, out exceptText);
			Parser.AddByte((Byte)result);
			Parser.AddStr(errorText);
			Parser.AddStr(exceptText);
			if(result != DatoveSchrankyResult.OK) return;
			Parser.AddArray((uint)newMessages.Count);
			foreach(DataBoxNewMessage newMessage in newMessages) {
				Parser.AddDateTime(newMessage.Datum);
				Parser.AddStr(newMessage.Sender);
				Parser.AddStr(newMessage.Subject);
			}
		}
		/// <summary>
		/// Reads the message ID after the wait seconds. On OK it adds the status narrowed to one
		/// byte plus two date-times filled by GetDeliveryInfo.
		/// </summary>
		public static void FuncDatoveSchrankyGetDeliveryInfo(ParserClass Parser) {
			string URL = Parser.GetStr();
			string ClientID = Parser.GetStr();
			int waitSec = (int)Parser.GetCardinal();
			string messID = Parser.GetStr();
			int status;
			DateTime dodani;
			DateTime prijeti;
			string errorText;
			string exceptText;
			DatoveSchrankyResult result = DatoveSchrankyClass.GetDeliveryInfo(URL, ClientID, waitSec, messID,
				out status, out dodani, out prijeti, out errorText, out exceptText);
			Parser.AddByte((byte)result);
			Parser.AddStr(errorText);
			Parser.AddStr(exceptText);
			if(result != DatoveSchrankyResult.OK) return;
			Parser.AddByte((Byte)status);
			Parser.AddDateTime(dodani);
			Parser.AddDateTime(prijeti);
		}
		/// <summary>
		/// The attachments arrive as one string, filesBase64Json, that is handed to CreateMessage
		/// unchanged; the new message ID is written only on OK.
		/// </summary>
		public static void FuncDatoveSchrankyCreateMessage(ParserClass Parser) {
			string URL = Parser.GetStr();
			string ClientID = Parser.GetStr();
			int waitSec = (int)Parser.GetCardinal();
			string dmToHands = Parser.GetStr();
			string dmSenderIdent = Parser.GetStr();
			string filesBase64Json = Parser.GetStr();
			string messID;
			string errorText;
			string exceptText;
			DatoveSchrankyResult result = DatoveSchrankyClass.CreateMessage(URL, ClientID, waitSec,
				dmToHands, dmSenderIdent, filesBase64Json, out messID, out errorText, out exceptText);
			Parser.AddByte((Byte)result);
			Parser.AddStr(errorText);
			Parser.AddStr(exceptText);
			if(result != DatoveSchrankyResult.OK) return;
			Parser.AddStr(messID);
		}
		/// <summary>
		/// Passes zip path, target directory and password to ZIPClass and writes nothing back.
		/// </summary>
		public static void FuncZIPFileWithPass(ParserClass Parser) {
			string ZipFile = Parser.GetStr();
			string UnzipDir = Parser.GetStr();
			string Password = Parser.GetStr();
			ZIPClass.ZIPFileWithPass(ZipFile, UnzipDir, Password);
		}
		/// <summary>
		/// The true flag selects file output, with ResultFile passed by reference; its value after
		/// the call is not sent back to the caller.
		/// </summary>
		public static void FuncXSLTransformToFile(ParserClass Parser) {
			Boolean IsSVRL = Parser.GetBool();
			string XSLFile = Parser.GetStr();
			Boolean IsXMLStream = Parser.GetBool();
			string XMLStringOrFile = Parser.GetStr();
			string ResultFile = Parser.GetStr();
			XSLTransformClass.Transform(IsSVRL, XSLFile, IsXMLStream, XMLStringOrFile, true, ref ResultFile);
		}
		/// <summary>
		/// The transformed text goes into the shared GlobalsClass.outputDataLong. The output is
		/// total length, first-chunk length and the first chunk capped at 250000 characters. For a
		/// 600000-character result the caller gets 600000, 250000 and the first part, and must
		/// fetch the remaining 350000 with FuncOutputDataLongGet.
		/// </summary>
		public static void FuncXSLTransformToString(ParserClass Parser) {
			Boolean IsSVRL = Parser.GetBool();
			string XSLFile = Parser.GetStr();
			Boolean IsXMLStream = Parser.GetBool();
			string XMLStringOrFile = Parser.GetStr();
			// Clearing first ensures a failed transform does not leave an earlier result in the
			// shared buffer.
			FuncOutputDataLongClear(Parser);
			XSLTransformClass.Transform(IsSVRL, XSLFile, IsXMLStream, XMLStringOrFile, false, ref GlobalsClass.outputDataLong);
			// For a result of 100 characters part1Len is 100, so the whole text comes back at
			// once.
			int part1Len = ((GlobalsClass.outputDataLong.Length >= 250000) ? 250000 : GlobalsClass.outputDataLong.Length);
			Parser.AddInt(GlobalsClass.outputDataLong.Length);
			Parser.AddInt(part1Len);
			Parser.AddStr(GlobalsClass.outputDataLong, 0, part1Len);
		}
		/// <summary>
		/// Also reachable by name, so the host can release the shared long output after reading it;
		/// the parser argument is unused but required by the dispatch signature.
		/// </summary>
		public static void FuncOutputDataLongClear(ParserClass Parser) {
			GlobalsClass.outputDataLong = String.Empty;
		}
		/// <summary>
		/// Returns a slice of the shared long output. fromChar and quantityChars are passed to
		/// AddStr as given, and the buffer keeps its value until it is cleared or overwritten by
		/// the next string transform.
		/// </summary>
		public static void FuncOutputDataLongGet(ParserClass Parser) {
			int fromChar = Parser.GetInt();
			int quantityChars = Parser.GetInt();
			Parser.AddStr(GlobalsClass.outputDataLong, fromChar, quantityChars);
		}
		/// <summary>
		/// isFile tells SVGFunctionsClass whether stringOrFile is a path or SVG text; width and
		/// height come back as two ints.
		/// </summary>
		public static void FuncGetSVGSize(ParserClass Parser) {
			bool isFile = Parser.GetBool();
			string stringOrFile = Parser.GetStr();
			int width, height;
			SVGFunctionsClass.GetSize(isFile, stringOrFile, out width, out height);
			Parser.AddInt(width);
			Parser.AddInt(height);
		}
		/// <summary>
		/// The window handle arrives as an int and is converted to IntPtr. The target rectangle is
		/// px, py, width, height, and emfPlus is passed through to the draw call.
		/// </summary>
		public static void FuncDrawSVG(ParserClass Parser) {
			bool isFile = Parser.GetBool();
			string stringOrFile = Parser.GetStr();
			IntPtr hwnd = (IntPtr)Parser.GetInt();
			bool emfPlus = Parser.GetBool();
			int px = Parser.GetInt();
			int py = Parser.GetInt();
			int width = Parser.GetInt();
			int height = Parser.GetInt();
			SVGFunctionsClass.Draw(isFile, stringOrFile, hwnd, emfPlus, px, py, width, height);
		}
		/// <summary>
		/// After the document paths and bookmark, the request carries a count followed by that many
		/// name and value string pairs.
		/// </summary>
		public static void FuncChangeWordDoc(ParserClass Parser) {
			string inDoc = Parser.GetStr();
			string bookmark = Parser.GetStr();
			string outDoc = Parser.GetStr();
			int count = Parser.GetInt();
			WordDocTextChangeList list = new WordDocTextChangeList();
			list.Capacity = count;
			for(int i = 0; i < count; i++) {
				WordDocTextChange item = new WordDocTextChange();
				list.Add(item);
				item.Name = Parser.GetStr();
				item.Value = Parser.GetStr();
			}
			WordDocClass.Change(inDoc, bookmark, outDoc, list);
		}
		/// <summary>
		/// Sets a static log path on CsszVrepClass that persists for later calls.
		/// </summary>
		public static void FuncCsszVrepSetLogDir(ParserClass Parser) {
			CsszVrepClass.logPath = Parser.GetStr();
		}
		/// <summary>
		/// Reads credentials, the XML source with its load-mode flag, and the case identification
		/// fields, in this fixed order.
		/// </summary>
		public static void FuncDzdpnSubmit(ParserClass Parser) {
			Boolean isTest = Parser.GetBool();
			string UserName = Parser.GetStr();
			string Password = Parser.GetStr();
			Boolean IsLoadXML = Parser.GetBool();
			string RequestStrOrFile = Parser.GetStr();
			string UDFortisLog = Parser.GetStr();
			Boolean SetRecCislo = Parser.GetBool();
			string ZamestnavatelVS = Parser.GetStr();
			string CisloRozhodnuti = Parser.GetStr();
			string Jmeno = Parser.GetStr();
			string Prijmeni = Parser.GetStr();
			string RodneCislo = Parser.GetStr();
			DateTime DatumNarozeni = Parser.GetDate();
			DateTime PracovniUrazPracovniNeschopnostOd = Parser.GetDate();
			string idPripadu, Poznamka;
			int recCislo;
			Boolean ok = DzdpnClass.Submit(isTest, UserName, Password, IsLoadXML, RequestStrOrFile, UDFortisLog,
				SetRecCislo, ZamestnavatelVS, CisloRozhodnuti, Jmeno, Prijmeni, RodneCislo, DatumNarozeni, PracovniUrazPracovniNeschopnostOd,
				out idPripadu, out Poznamka, out recCislo);
			Parser.AddBool(ok);
			// On failure only the idPripadu text follows the false flag; on success Poznamka and
			// recCislo follow instead, so the caller must branch on the flag.
			if(!ok) {
				Parser.AddStr(idPripadu);
				return;
			}
			Parser.AddStr(Poznamka);
			Parser.AddCardinal((uint)recCislo);
		}
		/// <summary>
		/// Writes seven address strings and the validity date range, the fixed address layout
		/// reused by the doctor and residence writers.
		/// </summary>
		private static void WriteDzdpnResultAdresa(ParserClass Parser, DzdpnResultAdresa Adresa) {
			Parser.AddStr(Adresa.Ulice);
			Parser.AddStr(Adresa.CisloPopisne);
			Parser.AddStr(Adresa.CisloOrientacni);
			Parser.AddStr(Adresa.NazevObce);
			Parser.AddStr(Adresa.Dodatek);
			Parser.AddStr(Adresa.PostovniSmerovaciCislo);
			Parser.AddStr(Adresa.KodStatu);
			Parser.AddDate(Adresa.DatumAdresaOd);
			Parser.AddDate(Adresa.DatumAdresaDo);
		}
		private static void WriteDzdpnResultListAdresa(ParserClass Parser, List<DzdpnResultAdresa> ListAdresa) {
			Parser.AddArray((uint)ListAdresa.Count);
			foreach(DzdpnResultAdresa item in ListAdresa) {
				WriteDzdpnResultAdresa(Parser, item);
			}
		}
		/// <summary>
		/// For each entry, the date range is followed by a nested array of time intervals. Each
		/// TimeSpan is added to the default DateTime so AddTime gets a value whose time of day
		/// equals the span; for example, 14:30 becomes midnight plus 14 hours 30 minutes.
		/// </summary>
		private static void WriteDzdpnResultListVychazky(ParserClass Parser,List<DzdpnResultVychazky> ListVychazky) {
			Parser.AddArray((uint)ListVychazky.Count);
			foreach(DzdpnResultVychazky item in ListVychazky) {
				Parser.AddDate(item.DatumVychazkyOd);
				Parser.AddDate(item.DatumVychazkyDo);
				Parser.AddArray((uint)item.IntervalyVychazek.Count);
				foreach(DzdpnResultIntervalVychazek item2 in item.IntervalyVychazek) {
					Parser.AddTime(new DateTime() + item2.CasOd);
					Parser.AddTime(new DateTime() + item2.CasDo);
				}
			}
		}
		private static void WriteDzdpnResultListZmenaAtributu(ParserClass Parser, List<string> ListZmenaAtributu) {
			Parser.AddArray((uint)ListZmenaAtributu.Count);
			foreach(string item in ListZmenaAtributu) {
				Parser.AddStr(item);
			}
		}
		/// <summary>
		/// A doctor record is two strings followed by the full address layout.
		/// </summary>
		private static void WriteDzdpnResultLekar(ParserClass Parser, DzdpnResultLekar Lekar) {
			Parser.AddStr(Lekar.NazevPzs);
			Parser.AddStr(Lekar.JmenoLekare);
			WriteDzdpnResultAdresa(Parser, Lekar.AdresaIcpe);
		}
		private static void WriteDzdpnResultUpresneniNeschopnosti(ParserClass Parser, DzdpnResultNeschopnost UpresneniNeschopnostiType) {
			Parser.AddStr(UpresneniNeschopnostiType.KodDruhuNemoci);
			Parser.AddBool(UpresneniNeschopnostiType.PracovniUraz);
			Parser.AddBool(UpresneniNeschopnostiType.UrazJinaOsoba);
			Parser.AddBool(UpresneniNeschopnostiType.AlkoholOmamneLatky);
		}
		/// <summary>
		/// Writes the notification header, then each result item's common fields followed by a
		/// block specific to its runtime type. The type byte written first tells the reader which
		/// block follows.
		/// </summary>
		private static void WriteDzdpnResult(ParserClass Parser, DzdpnResult Result) {
			Parser.AddStr(Result.ZamestnavatelVS);
			Parser.AddDate(Result.IntervalNotifikaceDatumOd);
			Parser.AddDate(Result.IntervalNotifikaceDatumDo);
			Parser.AddArray((uint)Result.ResultList.Count);
			foreach(DzdpnResultBase item in Result.ResultList) {
				// Items whose MyTypeID is 0 are not written.
				if(item.MyTypeID() == 0) continue;
				Parser.AddByte((byte)item.MyTypeID());
				Parser.AddInt(item.IdNotifikace);
				Parser.AddDateTime(item.DatumVznikuNotifikace);
				Parser.AddStr(item.CisloRozhodnuti);
				Parser.AddStr(item.IdPripadu);
				Parser.AddStr(item.Poznamka);
				Parser.AddStr(item.Zamestnanec.Jmeno);
				Parser.AddStr(item.Zamestnanec.Prijmeni);
				Parser.AddDate(item.Zamestnanec.DatumNarozeni);
				Parser.AddStr(item.Zamestnanec.RodneCislo);
				Parser.AddStr(item.Zamestnani.NazevZamestnavatele);
				Parser.AddStr(item.Zamestnani.VariabilniSymbol);
				Parser.AddStr(item.Zamestnani.IdentifikacniCisloOrganizace);
				Parser.AddStr(item.Zamestnani.KodDruhuCinnosti);
				Parser.AddStr(item.Zamestnani.NazevDruhuCinnosti);
				Parser.AddDate(item.DatumNeschopenOd);
				// Vznik items carry doctor, illness details, residence addresses and outing
				// intervals; Trvani items a date and doctor; Ukonceni items an end date and
				// doctor; Zmena items all of the Vznik parts plus the changed-attribute list.
				if(item is DzdpnResultVznik) {
					DzdpnResultVznik vznik = (DzdpnResultVznik)item;
					WriteDzdpnResultLekar(Parser, vznik.LekarVystavil);
					WriteDzdpnResultUpresneniNeschopnosti(Parser, vznik.UpresneniNeschopnostiType);
					WriteDzdpnResultListAdresa(Parser, vznik.ListAdresaMistaPobytu);
					WriteDzdpnResultListVychazky(Parser, vznik.ListVychazky);
				} else if(item is DzdpnResultTrvani) {
					DzdpnResultTrvani trvani = (DzdpnResultTrvani)item;
					Parser.AddDate(trvani.DatumVystaveniKeDni);
					WriteDzdpnResultLekar(Parser, trvani.LekarPotvrdil);
				} else if(item is DzdpnResultUkonceni) {
					DzdpnResultUkonceni ukonceni = (DzdpnResultUkonceni)item;
					Parser.AddDate(ukonceni.DatumNeschopenDo);
					WriteDzdpnResultLekar(Parser, ukonceni.LekarRozhodl);
				} else if(item is DzdpnResultZmena) {
					DzdpnResultZmena zmena = (DzdpnResultZmena)item;
					Parser.AddDate(zmena.DatumNeschopenDo);
					WriteDzdpnResultLekar(Parser, zmena.Lekar);
					WriteDzdpnResultUpresneniNeschopnosti(Parser, zmena.UpresneniNeschopnostiType);
					WriteDzdpnResultListAdresa(Parser, zmena.ListAdresaMistaPobytu);
					WriteDzdpnResultListVychazky(Parser, zmena.ListVychazky);
					WriteDzdpnResultListZmenaAtributu(Parser, zmena.ListZmenaAtributu);
				}
			}
		}
		/// <summary>
		/// Reads the same leading fields as FuncDzdpnSubmit, minus the personal and date fields,
		/// then polls through DzdpnClass.Pool into a fresh result.
		/// </summary>
		public static void FuncDzdpnPool(ParserClass Parser) {
			Boolean isTest = Parser.GetBool();
			string UserName = Parser.GetStr();
			string Password = Parser.GetStr();
			Boolean IsLoadXML = Parser.GetBool();
			string RequestStrOrFile = Parser.GetStr();
			string UDFortisLog = Parser.GetStr();
			Boolean SetRecCislo = Parser.GetBool();
			string ZamestnavatelVS = Parser.GetStr();
			string CisloRozhodnuti = Parser.GetStr();
			string Jmeno = Parser.GetStr();
			string Prijmeni = Parser.GetStr();
			DzdpnResult dzdpnResult = new DzdpnResult();
			string idPripadu;
			int recCislo;
			CsszVrepPoolResult result = DzdpnClass.Pool(isTest, UserName, Password, IsLoadXML, RequestStrOrFile, UDFortisLog,
				SetRecCislo, ZamestnavatelVS, CisloRozhodnuti, Jmeno, Prijmeni,
				dzdpnResult, out idPripadu, out recCislo);
			Parser.AddByte((Byte)result);
			// There are three output shapes after the result byte: Error adds idPripadu, Wait adds
			// recCislo so the caller can poll again, and any other value writes the full
			// notification result.
			if(result == CsszVrepPoolResult.Error) {
				Parser.AddStr(idPripadu);
				return;
			} else if(result == CsszVrepPoolResult.Wait) {
				Parser.AddCardinal((uint)recCislo);
				return;
			}
			WriteDzdpnResult(Parser, dzdpnResult);
		}
		/// <summary>
		/// Passes the credentials to DzdpnClass.EndTransaction; nothing is written back.
		/// </summary>
		public static void FuncDzdpnEndTransaction(ParserClass Parser) {
			string UserName = Parser.GetStr();
			string Password = Parser.GetStr();
			DzdpnClass.EndTransaction(UserName, Password);
		}
		/// <summary>
		/// Builds the same output as a successful pool, but from XML supplied by the caller. A true
		/// flag makes XmlDocument.Load treat the string as a path or URL; false parses the string
		/// itself as XML.
		/// </summary>
		public static void FuncDzdpnDataFromXML(ParserClass Parser) {
			Boolean IsLoadXML = Parser.GetBool();
			string RequestStrOrFile = Parser.GetStr();
			XmlDocument xmlDocument = new XmlDocument();
			if(IsLoadXML) {
				xmlDocument.Load(RequestStrOrFile);
			} else {
				xmlDocument.LoadXml(RequestStrOrFile);
			}
			DzdpnResult dzdpnResult = new DzdpnResult();
			dzdpnResult.LoadFromXML(xmlDocument);
			WriteDzdpnResult(Parser, dzdpnResult);
		}
		/// <summary>
		/// The validation enum goes through int to a single byte, so the caller reads one byte.
		/// </summary>
		public static void FuncGetCertValidate(ParserClass Parser) {
			Boolean isFile = Parser.GetBool();
			string fileOrContent = Parser.GetStr();
			string expectRootCert = Parser.GetStr();
			int result = (int)CertClass.Validate(isFile, fileOrContent, expectRootCert);
			Parser.AddByte((byte)result);
		}
		/// <summary>
		/// After input and output paths, a count is followed by that many attachment path strings,
		/// collected in order.
		/// </summary>
		public static void FuncPDFAddAttachments(ParserClass Parser) {
			string PdfInFile = Parser.GetStr();
			string PdfOutFile = Parser.GetStr();
			int Count = Parser.GetInt();
			List<string> AttachmentsList = new List<string>();
			for(int i = 0; i < Count; i++) {
				string Attachment = Parser.GetStr();
				AttachmentsList.Add(Attachment);
			}
			PdfAttachments.Add(PdfInFile, PdfOutFile, AttachmentsList);
		}
		/// <summary>
		/// Extracts attachments into the given directory; the names collected by PdfAttachments.Get
		/// are written as a string array.
		/// </summary>
		public static void FuncPDFGetAttachments(ParserClass Parser) {
			string PdfInFile = Parser.GetStr();
			string ExtractDirectory = Parser.GetStr();
			List<string> AttachmentsList = new List<string>();
			PdfAttachments.Get(PdfInFile, ExtractDirectory, AttachmentsList);
			Parser.AddArray((uint)AttachmentsList.Count);
			foreach(string item in AttachmentsList) {
				Parser.AddStr(item);
			}
		}
		/// <summary>
		/// Writes the ten token fields only when the email status is Ok, so the caller must read
		/// the status first and skip this block otherwise.
		/// </summary>
		private static void PutToParserTokenInfo(EmailClass eml,ParserClass Parser) {
			if(eml.Status != EMailStatus.Ok) return;
			Parser.AddInt(eml.Cfg.AuthMethod);
			Parser.AddBool(eml.Cfg.AuthRefreshTokenIsValid);
			Parser.AddStr(eml.Cfg.AuthRefreshTokenIsValidText);
			Parser.AddDateTime(eml.Cfg.AuthTokenValidTo);
			Parser.AddStr(eml.Cfg.AuthCode);
			Parser.AddStr(eml.Cfg.AuthRefreshToken);
			Parser.AddStr(eml.Cfg.AuthAccessToken);
			Parser.AddDateTime(eml.Cfg.TokenInfoCreated);
			Parser.AddStr(eml.Cfg.TokenInfoTokenType);
			Parser.AddInt(eml.Cfg.TokenInfoExpiresIn);
		}
		/// <summary>
		/// Reads the ten token fields in the same order PutToParserTokenInfo writes them, so a
		/// block returned by one call can be sent back unchanged to the next.
		/// </summary>
		private static void GetFromParserTokenInfo(EmailClass eml, ParserClass Parser) {
			eml.Cfg.AuthMethod = Parser.GetInt();
			eml.Cfg.AuthRefreshTokenIsValid = Parser.GetBool();
			eml.Cfg.AuthRefreshTokenIsValidText = Parser.GetStr();
			eml.Cfg.AuthTokenValidTo = Parser.GetDateTime();
			eml.Cfg.AuthCode = Parser.GetStr();
			eml.Cfg.AuthRefreshToken = Parser.GetStr();
			eml.Cfg.AuthAccessToken = Parser.GetStr();
			eml.Cfg.TokenInfoCreated = Parser.GetDateTime();
			eml.Cfg.TokenInfoTokenType = Parser.GetStr();
			eml.Cfg.TokenInfoExpiresIn = Parser.GetInt();
		}
		/// <summary>
		/// Reads the OAuth client settings and the web form size, then runs GetRefreshToken. The
		/// status, error text and form size are always written; the token block follows only when
		/// the status is Ok.
		/// </summary>
		public static void FuncEmailGetRefreshToken(ParserClass Parser) {
			EmailClass eml = new EmailClass();
			eml.Cfg.MailAgent = Parser.GetStr();
			eml.Cfg.AuthMethod = Parser.GetInt();
			eml.Cfg.AuthClientID = Parser.GetStr();
			eml.Cfg.AuthClientSecret = Parser.GetStr();
			eml.Cfg.AuthScope = Parser.GetStr();
			eml.Cfg.AuthAdresaOvereniUziv = Parser.GetStr();
			eml.Cfg.AuthAdresaPresmerovani = Parser.GetStr();
			eml.Cfg.AuthAdresaZiskaniTokenu = Parser.GetStr();
			eml.Cfg.AuthWebFormWidth = Parser.GetInt();
			eml.Cfg.AuthWebFormHeight = Parser.GetInt();
			eml.GetRefreshToken();
			Parser.AddInt((int)eml.Status);
			Parser.AddStr(eml.ErrorText);
			Parser.AddInt(eml.Cfg.AuthWebFormWidth);
			Parser.AddInt(eml.Cfg.AuthWebFormHeight);
			PutToParserTokenInfo(eml, Parser);
		}
		/// <summary>
		/// Takes client settings without the user-verification address, followed by the token block
		/// from a previous call. The same status, error and conditional token block are returned.
		/// </summary>
		public static void FuncEmailGetAccessToken(ParserClass Parser) {
			EmailClass eml = new EmailClass();
			eml.Cfg.MailAgent = Parser.GetStr();
			eml.Cfg.AuthMethod = Parser.GetInt();
			eml.Cfg.AuthClientID = Parser.GetStr();
			eml.Cfg.AuthClientSecret = Parser.GetStr();
			eml.Cfg.AuthScope = Parser.GetStr();
			eml.Cfg.AuthAdresaPresmerovani = Parser.GetStr();
			eml.Cfg.AuthAdresaZiskaniTokenu = Parser.GetStr();
			GetFromParserTokenInfo(eml, Parser);
			eml.GetAccessToken();
			Parser.AddInt((int)eml.Status);
			Parser.AddStr(eml.ErrorText);
			PutToParserTokenInfo(eml, Parser);
		}
		/// <summary>
		/// Reads server, authentication, sender, the four address lists, body texts, inline HTML
		/// files and attachments in one fixed sequence, and returns status and error text after
		/// sending.
		/// </summary>
		public static void FuncEmailSend(ParserClass Parser) {
			EmailClass eml = new EmailClass();
			eml.Cfg.MailAgent = Parser.GetStr();
			eml.Cfg.Host = Parser.GetStr();
			eml.Cfg.Port= Parser.GetInt();
			eml.Cfg.AuthJmenoHeslo = Parser.GetBool();
			eml.Cfg.UserName = Parser.GetStr();
			eml.Cfg.Password = Parser.GetStr();
			int c = Parser.GetInt();
			// The security mode is checked against the enum before casting, so an undefined value
			// such as 99 falls back to 0 instead of becoming an unnamed enum value.
			eml.Cfg.Zabezp = Enum.IsDefined(typeof(TEnumZabezp), c) ? (TEnumZabezp)c : 0;
			eml.Cfg.BezOverCert = Parser.GetBool();
			eml.Cfg.AuthOAuth2 = Parser.GetBool();
			eml.Cfg.AuthMethod = Parser.GetInt();
			eml.Cfg.AuthAccessToken = Parser.GetStr();
			eml.Msg.FromName = Parser.GetStr();
			eml.Msg.FromAddress = Parser.GetStr();
			// The lists are read in the order reply-to, recipients, CC, BCC, each through the same
			// item reader.
			eml.AddAddressItems(Parser, eml.Msg.listReplyTo);
			eml.AddAddressItems(Parser, eml.Msg.listRecipients);
			eml.AddAddressItems(Parser, eml.Msg.listCC);
			eml.AddAddressItems(Parser, eml.Msg.listBCC);
			eml.Msg.Subject = Parser.GetStr();
			eml.Msg.IsHtml = Parser.GetBool();
			eml.Msg.HtmlCharSet = Parser.GetStr();
			eml.Msg.HtmlText = Parser.GetStr();
			eml.Msg.PlainTextCharSet = Parser.GetStr();
			eml.Msg.PlainText = Parser.GetStr();
			eml.AddHtmlList(Parser, eml.Msg.listEmailHtmlFile);
			eml.AddStrList(Parser, eml.Msg.listAttachment);
			eml.Send();
			Parser.AddInt((int)eml.Status);
			Parser.AddStr(eml.ErrorText);
		}
		/// <summary>
		/// Any exception from opening or logging in is swallowed. If the window failed to open, ok
		/// stays false and all drivers are killed; an exception during login after a successful
		/// open still leaves ok true.
		/// </summary>
		public static void FuncDatoveSchrankyOpenInNewWindow(ParserClass Parser) {
			string datoveSchrankyUrl = Parser.GetStr();
			string userName = Parser.GetStr();
			string password = Parser.GetStr();
			bool ok = false;
			try {
				ok = WebBrowserClass.OpenInNewWindow(datoveSchrankyUrl);
				if(ok) {
					WebBrowserClass.DatoveSchrankyLogin(userName,password);
				}
			} catch {
			}
			if(!ok) WebBrowserUpdateClass.KillAllDrivers();
			Parser.AddBool(ok);
		}
		/// <summary>
		/// Follows the same open, login and cleanup pattern as FuncDatoveSchrankyOpenInNewWindow,
		/// with the login method for the other site.
		/// </summary>
		public static void FuncPriznaniDPHOpenInNewWindow(ParserClass Parser) {
			string priznaniDPHUrl = Parser.GetStr();
			string userName = Parser.GetStr();
			string password = Parser.GetStr();
			bool ok = false;
			try {
				ok = WebBrowserClass.OpenInNewWindow(priznaniDPHUrl);
				if(ok) {
					WebBrowserClass.PriznaniDPHLogin(userName, password);
				}
			} catch {
			}
			if(!ok) WebBrowserUpdateClass.KillAllDrivers();
			Parser.AddBool(ok);
		}
		/// <summary>
		/// Same pattern again, but the login step takes no credentials.
		/// </summary>
		public static void FuncDetailInfoDicOpenInNewWindow(ParserClass Parser) {
			string detailInfoDicUrl = Parser.GetStr();
			bool ok = false;
			try {
				ok = WebBrowserClass.OpenInNewWindow(detailInfoDicUrl);
				if(ok) {
					WebBrowserClass.DetailInfoDicLogin();
				}
			} catch {
			}
			if(!ok) WebBrowserUpdateClass.KillAllDrivers();
			Parser.AddBool(ok);
		}
		/// <summary>
		/// Closes the browser window opened by the OpenInNewWindow functions; it reads and writes
		/// no values.
		/// </summary>
		public static void FuncFinalize(ParserClass Parser) {
			WebBrowserClass.CloseWindow();
		}
		/// <summary>
		/// Writes one boolean from ExecInfoProc.ProcessIsRunning for the given executable name.
		/// </summary>
		public static void FuncExeIsRunnig(ParserClass Parser) {
			string exeName = Parser.GetStr();
			Parser.AddBool(ExecInfoProc.ProcessIsRunning(exeName));
		}
		public static void FuncOpenProcess(ParserClass Parser) {
			WebBrowserClass.OpenProcess(Parser.GetStr());
		}
		/// <summary>
		/// Decodes the payload of a JSON Web Token: the second dot-separated part is base64url, so
		/// '-' and '_' are mapped to '+' and '/', and '=' is appended until the length is a
		/// multiple of 4. For example, a 10-character part gets two '=' characters. The agenda_id
		/// claim is then read as a string and converted to an int.
		/// </summary>
		public static void FuncAgendaIdFromAccessToken(ParserClass Parser) {
			string access_token = Parser.GetStr();
			string[] tokenParts = access_token.Split('.');
			// A token without at least one dot makes this index throw, and a missing claim or a
			// non-numeric value makes the conversion fail; CallFunction reports any of these as an
			// exception.
			string base64 = tokenParts[1].Replace('-', '+').Replace('_', '/');
			while(base64.Length % 4 != 0) base64 += '=';
			byte[] jsonTokenData = Convert.FromBase64String(base64);
			string jsonToken = Encoding.UTF8.GetString(jsonTokenData);
			var jsonDoc = JsonNode.Parse(jsonToken);
			var agenda_idStr = (string)jsonDoc["agenda_id"];
			Parser.AddInt(Convert.ToInt32(agenda_idStr));
		}
		/// <summary>
		/// These wrappers pass the parser through unchanged, so iDokladClass reads the arguments
		/// and writes the results itself. They exist because the name dispatch only searches
		/// MainClass.
		/// </summary>
		public static void FuncIDokladSetMode(ParserClass Parser) {
			iDokladClass.FuncIDokladSetMode(Parser);
		}
		public static void FuncIDokladGetAgendas(ParserClass Parser) {
			iDokladClass.FuncIDokladGetAgendas(Parser);
		}
		public static void FuncIDokladChooseAgenda(ParserClass Parser) {
			iDokladClass.FuncIDokladChooseAgenda(Parser);
		}
		public static void FuncIDokladGetCodeBooksChanges(ParserClass Parser) {
			iDokladClass.FuncIDokladGetCodeBooksChanges(Parser);
		}
		public static void FuncIDokladConstantSymbols(ParserClass Parser) {
			iDokladClass.FuncIDokladConstantSymbols(Parser);
		}
		public static void FuncIDokladPaymentOptions(ParserClass Parser) {
			iDokladClass.FuncIDokladPaymentOptions(Parser);
		}
		public static void FuncIDokladCurrencies(ParserClass Parser) {
			iDokladClass.FuncIDokladCurrencies(Parser);
		}
		public static void FuncIDokladCountries(ParserClass Parser) {
			iDokladClass.FuncIDokladCountries(Parser);
		}
		public static void FuncIDokladIssuedInvoices(ParserClass Parser) {
			iDokladClass.FuncIDokladIssuedInvoices(Parser);
		}
		public static void FuncIDokladBatch(ParserClass Parser) {
			iDokladClass.FuncIDokladBatch(Parser);
		}
		public static void FuncIDokladPriceListItems(ParserClass Parser) {
			iDokladClass.FuncIDokladPriceListItems(Parser);
		}
		public static void FuncIDokladGetAddressGuid(ParserClass Parser) {
			iDokladClass.FuncIDokladGetAddressGuid(Parser);
		}
		public static void FuncIDokladCreditNotes(ParserClass Parser) {
			iDokladClass.FuncIDokladCreditNotes(Parser);
		}
		public static void FuncIDokladIssuedInvoicesId(ParserClass Parser) {
			iDokladClass.FuncIDokladIssuedInvoicesId(Parser);
		}
		public static void FuncIDokladReceivedInvoices(ParserClass Parser) {
			iDokladClass.FuncIDokladReceivedInvoices(Parser);
		}

		public static void FuncIDokladSalesReceipts(ParserClass Parser) {
			iDokladClass.FuncIDokladSalesReceipts(Parser);
		}
		public static void FuncIDokladPriceListItemsAll(ParserClass Parser) {
			iDokladClass.FuncIDokladPriceListItemsAll(Parser);
		}
		
		public static void FuncIDokladPriceListItemsDelete(ParserClass Parser) {
			iDokladClass.FuncIDokladPriceListItemsDelete(Parser);
		}
		public static void FuncIDokladPriceListItemsPost(ParserClass Parser) {
			iDokladClass.FuncIDokladPriceListItemsPost(Parser);
		}
		public static void FuncIDokladPriceListItemsPatch(ParserClass Parser) {
			iDokladClass.FuncIDokladPriceListItemsPatch(Parser);
		}
		public static void FuncIDokladPriceListItemsStavZasob(ParserClass Parser) {
			iDokladClass.FuncIDokladPriceListItemsStavZasob(Parser);
		}
		public static void FuncIDokladStockMovementItems(ParserClass Parser) {
			iDokladClass.FuncIDokladStockMovementItems(Parser);
		}
		public static void FuncIDokladUhrExpIssuedInvoices(ParserClass Parser) {
			iDokladClass.FuncIDokladUhrExpIssuedInvoices(Parser);
		}
		public static void FuncIDokladUhrExpCreditNotes(ParserClass Parser) {
			iDokladClass.FuncIDokladUhrExpCreditNotes(Parser);
		}
		public static void FuncIDokladUhrExpReceivedInvoices(ParserClass Parser) {
			iDokladClass.FuncIDokladUhrExpReceivedInvoices(Parser);
		}
		public static void FuncIDokladIssuedDocumentPaymentsGet(ParserClass Parser) {
			iDokladClass.FuncIDokladIssuedDocumentPaymentsGet(Parser);
		}
		public static void FuncIDokladReceivedDocumentPaymentsGet(ParserClass Parser) {
			iDokladClass.FuncIDokladReceivedDocumentPaymentsGet(Parser);
		}
		public static void FuncIDokladIssuedDocumentPaymentsDelete(ParserClass Parser) {
			iDokladClass.FuncIDokladIssuedDocumentPaymentsDelete(Parser);
		}
		public static void FuncIDokladReceivedDocumentPaymentsDelete(ParserClass Parser) {
			iDokladClass.FuncIDokladReceivedDocumentPaymentsDelete(Parser);
		}
		public static void FuncIDokladIssuedDocumentPaymentsPost(ParserClass Parser) {
			iDokladClass.FuncIDokladIssuedDocumentPaymentsPost(Parser);
		}
		public static void FuncIDokladReceivedDocumentPaymentsPost(ParserClass Parser) {
			iDokladClass.FuncIDokladReceivedDocumentPaymentsPost(Parser);
		}
		public static void FuncIDokladCashVouchers(ParserClass Parser) {
			iDokladClass.FuncIDokladCashVouchers(Parser);
		}
		public static void FuncIDokladProformaInvoices(ParserClass Parser) {
			iDokladClass.FuncIDokladProformaInvoices(Parser);
		}
		public static void FuncIDokladIssuedTaxDocuments(ParserClass Parser) {
			iDokladClass.FuncIDokladIssuedTaxDocuments(Parser);
		}
		/// <summary>
		/// Reads the SFTP connection parameters and file selection fields, downloads through
		/// CRInfoClass, and returns whether it connected, whether a file was created, and its name.
		/// </summary>
		public static void FuncCRInfoDownloadLastFile(ParserClass Parser) {
			CRInfoParamsClass param = new CRInfoParamsClass();
			param.Host = Parser.GetStr();
			param.Port = Parser.GetInt();
			param.User = Parser.GetStr();
			param.Password = Parser.GetStr();
			param.FileMask = Parser.GetStr();
			param.FileExt = Parser.GetStr();
			param.Directory = Parser.GetStr();
			CRInfoReturnClass ret = new CRInfoReturnClass();
			CRInfoClass.DownloadFromSFTP(param, ret);
			Parser.AddBool(ret.Connected);
			Parser.AddBool(ret.FileCreated);
			Parser.AddStr(ret.FileName);
		}
		/// <summary>
		/// The validator reports through static fields on XMLValidateClass, so they are read right
		/// after Validate; the next validation overwrites them.
		/// </summary>
		public static void FuncXMLValidate(ParserClass Parser) {
			string Type = Parser.GetStr();
			string Value = Parser.GetStr();
			string Certificate = Parser.GetStr();
			XMLValidateClass.Validate(Type, Value, Certificate);
			Parser.AddInt(XMLValidateClass.ErrorCode);
			Parser.AddStr(XMLValidateClass.Reason);
			Parser.AddInt(XMLValidateClass.FilePos);
			Parser.AddStr(XMLValidateClass.SrcText);
		}
		/// <summary>
		/// Returns the reason text as rewritten by TXmlResProc.XMLModifyReason.
		/// </summary>
		public static void FuncXMLModifyReason(ParserClass Parser) {
			string reason = Parser.GetStr();
			TXmlResProc xmlRes = new TXmlResProc();
			string newReason = xmlRes.XMLModifyReason(reason);
			Parser.AddStr(newReason);
		}
	}
}
