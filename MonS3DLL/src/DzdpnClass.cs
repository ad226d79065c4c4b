using System;
using System.Xml;

namespace MonS3DLL
{
    /// <summary>
    /// Employer's query on employees' sick leave (DZDPN) sent through the CSSZ gateway: Submit sends the query,
    /// Pool collects the answer (notices), EndTransaction ends the gateway transaction.
    /// The query is the caller's own document (a file when IsLoadXML, else the XML text) or, when none is given,
    /// one built from the fields: the employer's variable symbol, optionally a decision number and the employee's
    /// name, birth number, birth date and the start of a sick leave after a work injury. SetRecCislo asks the
    /// service to mark the returned notices as taken over, so that the next query returns only newer ones.
    /// </summary>
    static class DzdpnClass
    {
        public const string DocumentClass = "DZDPN";

        public static bool Submit(bool isTest, string UserName, string Password, bool IsLoadXML, string RequestStrOrFile, string UDFortisLog,
            bool SetRecCislo, string ZamestnavatelVS, string CisloRozhodnuti, string Jmeno, string Prijmeni, string RodneCislo,
            DateTime DatumNarozeni, DateTime PracovniUrazPracovniNeschopnostOd,
            out string idPripadu, out string Poznamka, out int recCislo)
        {
            Poznamka = "";
            XmlDocument request = Request(IsLoadXML, RequestStrOrFile, SetRecCislo, ZamestnavatelVS, CisloRozhodnuti, Jmeno, Prijmeni,
                RodneCislo, DatumNarozeni, PracovniUrazPracovniNeschopnostOd);
            // A new query replaces a transaction still pending at the gateway.
            if (CsszVrepClass.HasTransaction) CsszVrepClass.Delete(UserName, Password);
            string errorText;
            if (!CsszVrepClass.Submit(isTest, UserName, Password, DocumentClass, request.DocumentElement, UDFortisLog,
                out idPripadu, out errorText, out recCislo))
            {
                idPripadu = errorText;
                return false;
            }
            Poznamka = "Podání přijato, ID " + idPripadu;
            return true;
        }

        /// <summary>
        /// Collects the answer of the pending query into Result. Without a pending query it first sends one built
        /// as Submit does (without the birth number and dates) and reports Wait. On Wait recCislo is the interval in
        /// seconds the gateway asks to wait before the next poll; on Error idPripadu is the error text.
        /// </summary>
        public static CsszVrepPoolResult Pool(bool isTest, string UserName, string Password, bool IsLoadXML, string RequestStrOrFile, string UDFortisLog,
            bool SetRecCislo, string ZamestnavatelVS, string CisloRozhodnuti, string Jmeno, string Prijmeni,
            DzdpnResult Result, out string idPripadu, out int recCislo)
        {
            if (!CsszVrepClass.HasTransaction)
            {
                string poznamka;
                if (!Submit(isTest, UserName, Password, IsLoadXML, RequestStrOrFile, UDFortisLog, SetRecCislo, ZamestnavatelVS, CisloRozhodnuti,
                    Jmeno, Prijmeni, "", new DateTime(), new DateTime(), out idPripadu, out poznamka, out recCislo))
                {
                    return CsszVrepPoolResult.Error;
                }
                return CsszVrepPoolResult.Wait;
            }
            XmlElement answer;
            string errorText;
            CsszVrepPoolResult result = CsszVrepClass.Poll(UserName, Password, UDFortisLog, out answer, out errorText, out recCislo);
            idPripadu = errorText;
            if (result != CsszVrepPoolResult.OK) return result;
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.ImportNode(answer, true));
            Result.LoadFromXML(document);
            return result;
        }

        public static void EndTransaction(string UserName, string Password)
        {
            CsszVrepClass.Delete(UserName, Password);
        }

        private static XmlDocument Request(bool IsLoadXML, string RequestStrOrFile, bool SetRecCislo, string ZamestnavatelVS, string CisloRozhodnuti,
            string Jmeno, string Prijmeni, string RodneCislo, DateTime DatumNarozeni, DateTime PracovniUrazPracovniNeschopnostOd)
        {
            XmlDocument doc = new XmlDocument();
            if (IsLoadXML)
            {
                doc.Load(RequestStrOrFile);
                return doc;
            }
            if (!string.IsNullOrEmpty(RequestStrOrFile))
            {
                doc.LoadXml(RequestStrOrFile);
                return doc;
            }
            XmlElement root = doc.CreateElement("dzdpnDotaz");
            doc.AppendChild(root);
            root.SetAttribute("zamestnavatelVS", ZamestnavatelVS);
            if (!string.IsNullOrEmpty(CisloRozhodnuti)) root.SetAttribute("cisloRozhodnuti", CisloRozhodnuti);
            if (!string.IsNullOrEmpty(Jmeno)) root.SetAttribute("jmeno", Jmeno);
            if (!string.IsNullOrEmpty(Prijmeni)) root.SetAttribute("prijmeni", Prijmeni);
            if (!string.IsNullOrEmpty(RodneCislo)) root.SetAttribute("rodneCislo", RodneCislo);
            if (DatumNarozeni != new DateTime()) root.SetAttribute("datumNarozeni", DatumNarozeni.ToString("yyyy-MM-dd"));
            if (PracovniUrazPracovniNeschopnostOd != new DateTime())
                root.SetAttribute("pracovniUrazNeschopnostOd", PracovniUrazPracovniNeschopnostOd.ToString("yyyy-MM-dd"));
            root.SetAttribute("potvrditPrevzeti", SetRecCislo ? "true" : "false");
            return doc;
        }
    }
}
