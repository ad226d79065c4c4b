/*
 * Turns the XML answer to a sick-leave notice query into objects. DzdpnResult.LoadFromXML reads
 * the root attributes, then walks the root's direct child elements and creates one notice object
 * for each known element name, skipping any other. Each notice's LoadFromXML first runs the base
 * reading of the common fields and the nested employee and job parts, then reads its own
 * attributes, doctor, addresses and outings. All reading goes through DzdpnXml, which matches
 * names by local name only and turns a missing or unparsable value into an empty string, false,
 * zero or the default DateTime or TimeSpan, so fields get filled instead of the load failing. The
 * one exception is the timestamp read by DateAndTime, where malformed text throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace MonS3DLL
{
    // Notices on employees' sick leave (DZDPN) as the CSSZ answers an employer's query. The answer document holds
    // one element per notice (vznik, trvani, ukonceni, zmena) under the root, the values in attributes named as
    // the members below (first letter lower case) and the nested parts (employee, job, doctor, addresses, outings)
    // as child elements.
    class DzdpnResultAdresa
    {
        public string Ulice = "";
        public string CisloPopisne = "";
        public string CisloOrientacni = "";
        public string NazevObce = "";
        public string Dodatek = "";
        public string PostovniSmerovaciCislo = "";
        public string KodStatu = "";
        /// <summary>
        /// Stays DateTime.MinValue when the attribute is missing or not in yyyy-MM-dd form, so such
        /// a value cannot be told apart from an absent date.
        /// </summary>
        public DateTime DatumAdresaOd;
        public DateTime DatumAdresaDo;

        public void LoadFromXML(XmlElement Element)
        {
            // Child returns null when the nested element is absent; the fields then keep their
            // initial empty strings and default dates.
            if (Element == null) return;
            Ulice = DzdpnXml.Str(Element, "ulice");
            CisloPopisne = DzdpnXml.Str(Element, "cisloPopisne");
            CisloOrientacni = DzdpnXml.Str(Element, "cisloOrientacni");
            NazevObce = DzdpnXml.Str(Element, "nazevObce");
            Dodatek = DzdpnXml.Str(Element, "dodatek");
            PostovniSmerovaciCislo = DzdpnXml.Str(Element, "postovniSmerovaciCislo");
            KodStatu = DzdpnXml.Str(Element, "kodStatu");
            DatumAdresaOd = DzdpnXml.Date(Element, "datumAdresaOd");
            DatumAdresaDo = DzdpnXml.Date(Element, "datumAdresaDo");
        }
    }

    class DzdpnResultLekar
    {
        public string NazevPzs = "";
        public string JmenoLekare = "";
        /// <summary>
        /// Created up front so callers can read AdresaIcpe even when the answer has no adresaIcpe
        /// element; it then holds empty strings and default dates.
        /// </summary>
        public DzdpnResultAdresa AdresaIcpe = new DzdpnResultAdresa();

        public void LoadFromXML(XmlElement Element)
        {
            if (Element == null) return;
            NazevPzs = DzdpnXml.Str(Element, "nazevPzs");
            JmenoLekare = DzdpnXml.Str(Element, "jmenoLekare");
            AdresaIcpe.LoadFromXML(DzdpnXml.Child(Element, "adresaIcpe"));
        }
    }

    class DzdpnResultNeschopnost
    {
        public string KodDruhuNemoci = "";
        public bool PracovniUraz;
        public bool UrazJinaOsoba;
        public bool AlkoholOmamneLatky;

        public void LoadFromXML(XmlElement Element)
        {
            if (Element == null) return;
            KodDruhuNemoci = DzdpnXml.Str(Element, "kodDruhuNemoci");
            PracovniUraz = DzdpnXml.Bool(Element, "pracovniUraz");
            UrazJinaOsoba = DzdpnXml.Bool(Element, "urazJinaOsoba");
            AlkoholOmamneLatky = DzdpnXml.Bool(Element, "alkoholOmamneLatky");
        }
    }

    class DzdpnResultIntervalVychazek
    {
        public TimeSpan CasOd;
        public TimeSpan CasDo;
    }

    class DzdpnResultVychazky
    {
        public DateTime DatumVychazkyOd;
        public DateTime DatumVychazkyDo;
        public List<DzdpnResultIntervalVychazek> IntervalyVychazek = new List<DzdpnResultIntervalVychazek>();

        /// <summary>
        /// Expects a non-null element; LoadVychazky passes only elements it has found.
        /// </summary>
        public void LoadFromXML(XmlElement Element)
        {
            DatumVychazkyOd = DzdpnXml.Date(Element, "datumVychazkyOd");
            DatumVychazkyDo = DzdpnXml.Date(Element, "datumVychazkyDo");
            // Each direct interval child becomes one entry in document order; entries are
            // appended, so loading into the same object twice would keep the first load's
            // intervals.
            foreach (XmlElement item in DzdpnXml.Children(Element, "interval"))
            {
                IntervalyVychazek.Add(new DzdpnResultIntervalVychazek
                {
                    CasOd = DzdpnXml.Time(item, "casOd"),
                    CasDo = DzdpnXml.Time(item, "casDo")
                });
            }
        }
    }

    class DzdpnResultZamestnanec
    {
        public string Jmeno = "";
        public string Prijmeni = "";
        public DateTime DatumNarozeni;
        public string RodneCislo = "";
    }

    class DzdpnResultZamestnani
    {
        public string NazevZamestnavatele = "";
        public string VariabilniSymbol = "";
        public string IdentifikacniCisloOrganizace = "";
        public string KodDruhuCinnosti = "";
        public string NazevDruhuCinnosti = "";
    }

    /// <summary>
    /// Fields common to every notice. MyTypeID tells the caller which kind follows; an element of a kind this
    /// library does not know is not read into the result.
    /// </summary>
    class DzdpnResultBase
    {
        public int IdNotifikace;
        public DateTime DatumVznikuNotifikace;
        public string CisloRozhodnuti = "";
        public string IdPripadu = "";
        public string Poznamka = "";
        public DzdpnResultZamestnanec Zamestnanec = new DzdpnResultZamestnanec();
        public DzdpnResultZamestnani Zamestnani = new DzdpnResultZamestnani();
        public DateTime DatumNeschopenOd;

        /// <summary>
        /// 0 belongs to the base type only; DzdpnResult creates only the four subclasses, which
        /// return 1 to 4, so a notice in ResultList never reports 0.
        /// </summary>
        public virtual int MyTypeID() { return 0; }

        public virtual void LoadFromXML(XmlElement Element)
        {
            // A missing or non-numeric idNotifikace leaves IdNotifikace at 0.
            int.TryParse(Element.GetAttribute("idNotifikace"), out IdNotifikace);
            // Read with DateAndTime because this attribute carries a time of day; malformed text
            // throws here instead of yielding a default.
            DatumVznikuNotifikace = DzdpnXml.DateAndTime(Element, "datumVznikuNotifikace");
            CisloRozhodnuti = DzdpnXml.Str(Element, "cisloRozhodnuti");
            IdPripadu = DzdpnXml.Str(Element, "idPripadu");
            Poznamka = DzdpnXml.Str(Element, "poznamka");
            DatumNeschopenOd = DzdpnXml.Date(Element, "datumNeschopenOd");
            // When the zamestnanec element is absent, Zamestnanec keeps its empty strings and
            // default date; only the first such child is read.
            XmlElement zamestnanec = DzdpnXml.Child(Element, "zamestnanec");
            if (zamestnanec != null)
            {
                Zamestnanec.Jmeno = DzdpnXml.Str(zamestnanec, "jmeno");
                Zamestnanec.Prijmeni = DzdpnXml.Str(zamestnanec, "prijmeni");
                Zamestnanec.DatumNarozeni = DzdpnXml.Date(zamestnanec, "datumNarozeni");
                Zamestnanec.RodneCislo = DzdpnXml.Str(zamestnanec, "rodneCislo");
            }
            XmlElement zamestnani = DzdpnXml.Child(Element, "zamestnani");
            if (zamestnani != null)
            {
                Zamestnani.NazevZamestnavatele = DzdpnXml.Str(zamestnani, "nazevZamestnavatele");
                Zamestnani.VariabilniSymbol = DzdpnXml.Str(zamestnani, "variabilniSymbol");
                Zamestnani.IdentifikacniCisloOrganizace = DzdpnXml.Str(zamestnani, "identifikacniCisloOrganizace");
                Zamestnani.KodDruhuCinnosti = DzdpnXml.Str(zamestnani, "kodDruhuCinnosti");
                Zamestnani.NazevDruhuCinnosti = DzdpnXml.Str(zamestnani, "nazevDruhuCinnosti");
            }
        }

        /// <summary>
        /// Collects every direct adresaMistaPobytu child in document order; none gives an empty
        /// list, never null.
        /// </summary>
        protected static List<DzdpnResultAdresa> LoadAdresy(XmlElement Element)
        {
            List<DzdpnResultAdresa> list = new List<DzdpnResultAdresa>();
            foreach (XmlElement item in DzdpnXml.Children(Element, "adresaMistaPobytu"))
            {
                DzdpnResultAdresa adresa = new DzdpnResultAdresa();
                adresa.LoadFromXML(item);
                list.Add(adresa);
            }
            return list;
        }

        /// <summary>
        /// Same pattern as LoadAdresy for the vychazky children, each read with its own intervals.
        /// </summary>
        protected static List<DzdpnResultVychazky> LoadVychazky(XmlElement Element)
        {
            List<DzdpnResultVychazky> list = new List<DzdpnResultVychazky>();
            foreach (XmlElement item in DzdpnXml.Children(Element, "vychazky"))
            {
                DzdpnResultVychazky vychazky = new DzdpnResultVychazky();
                vychazky.LoadFromXML(item);
                list.Add(vychazky);
            }
            return list;
        }
    }

    /// <summary>Start of a sick leave.</summary>
    class DzdpnResultVznik : DzdpnResultBase
    {
        public DzdpnResultLekar LekarVystavil = new DzdpnResultLekar();
        public DzdpnResultNeschopnost UpresneniNeschopnostiType = new DzdpnResultNeschopnost();
        public List<DzdpnResultAdresa> ListAdresaMistaPobytu = new List<DzdpnResultAdresa>();
        public List<DzdpnResultVychazky> ListVychazky = new List<DzdpnResultVychazky>();

        public override int MyTypeID() { return 1; }

        public override void LoadFromXML(XmlElement Element)
        {
            base.LoadFromXML(Element);
            LekarVystavil.LoadFromXML(DzdpnXml.Child(Element, "lekarVystavil"));
            UpresneniNeschopnostiType.LoadFromXML(DzdpnXml.Child(Element, "upresneniNeschopnosti"));
            // Replaces the list created at construction, so a repeated load does not accumulate
            // addresses or outings.
            ListAdresaMistaPobytu = LoadAdresy(Element);
            ListVychazky = LoadVychazky(Element);
        }
    }

    /// <summary>Confirmation that a sick leave goes on.</summary>
    class DzdpnResultTrvani : DzdpnResultBase
    {
        public DateTime DatumVystaveniKeDni;
        public DzdpnResultLekar LekarPotvrdil = new DzdpnResultLekar();

        public override int MyTypeID() { return 2; }

        public override void LoadFromXML(XmlElement Element)
        {
            base.LoadFromXML(Element);
            DatumVystaveniKeDni = DzdpnXml.Date(Element, "datumVystaveniKeDni");
            // A missing lekarPotvrdil element leaves the doctor with empty names and an empty
            // address.
            LekarPotvrdil.LoadFromXML(DzdpnXml.Child(Element, "lekarPotvrdil"));
        }
    }

    /// <summary>End of a sick leave.</summary>
    class DzdpnResultUkonceni : DzdpnResultBase
    {
        public DateTime DatumNeschopenDo;
        public DzdpnResultLekar LekarRozhodl = new DzdpnResultLekar();

        public override int MyTypeID() { return 3; }

        public override void LoadFromXML(XmlElement Element)
        {
            base.LoadFromXML(Element);
            DatumNeschopenDo = DzdpnXml.Date(Element, "datumNeschopenDo");
            LekarRozhodl.LoadFromXML(DzdpnXml.Child(Element, "lekarRozhodl"));
        }
    }

    /// <summary>Change of a sick leave; ListZmenaAtributu names the changed items.</summary>
    class DzdpnResultZmena : DzdpnResultBase
    {
        public DateTime DatumNeschopenDo;
        public DzdpnResultLekar Lekar = new DzdpnResultLekar();
        public DzdpnResultNeschopnost UpresneniNeschopnostiType = new DzdpnResultNeschopnost();
        public List<DzdpnResultAdresa> ListAdresaMistaPobytu = new List<DzdpnResultAdresa>();
        public List<DzdpnResultVychazky> ListVychazky = new List<DzdpnResultVychazky>();
        public List<string> ListZmenaAtributu = new List<string>();

        public override int MyTypeID() { return 4; }

        public override void LoadFromXML(XmlElement Element)
        {
            base.LoadFromXML(Element);
            // The change notice reads its doctor from an element named plain lekar, unlike the
            // other kinds.
            DatumNeschopenDo = DzdpnXml.Date(Element, "datumNeschopenDo");
            Lekar.LoadFromXML(DzdpnXml.Child(Element, "lekar"));
            UpresneniNeschopnostiType.LoadFromXML(DzdpnXml.Child(Element, "upresneniNeschopnosti"));
            ListAdresaMistaPobytu = LoadAdresy(Element);
            ListVychazky = LoadVychazky(Element);
            // Each zmenaAtributu element contributes its whole text content, in document order and
            // with duplicates kept; unlike the lists above, ListZmenaAtributu is appended to
            // rather than replaced.
            foreach (XmlElement item in DzdpnXml.Children(Element, "zmenaAtributu"))
            {
                ListZmenaAtributu.Add(item.InnerText);
            }
        }
    }

    /// <summary>
    /// The answer to one query: the employer's variable symbol, the period the notices cover and the notices.
    /// </summary>
    class DzdpnResult
    {
        public string ZamestnavatelVS = "";
        public DateTime IntervalNotifikaceDatumOd;
        public DateTime IntervalNotifikaceDatumDo;
        public List<DzdpnResultBase> ResultList = new List<DzdpnResultBase>();

        public void LoadFromXML(XmlDocument Document)
        {
            // Clearing first makes a reload replace the earlier notices; the root values are
            // overwritten only when a root element exists.
            ResultList.Clear();
            XmlElement root = Document.DocumentElement;
            // DocumentElement is null for a document without a root element; the object then keeps
            // an empty ResultList and its previous header values.
            if (root == null) return;
            ZamestnavatelVS = DzdpnXml.Str(root, "zamestnavatelVS");
            IntervalNotifikaceDatumOd = DzdpnXml.Date(root, "intervalNotifikaceDatumOd");
            IntervalNotifikaceDatumDo = DzdpnXml.Date(root, "intervalNotifikaceDatumDo");
            foreach (XmlNode node in root.ChildNodes)
            {
                // Text, whitespace and comment nodes between the notices are skipped.
                XmlElement element = node as XmlElement;
                if (element == null) continue;
                DzdpnResultBase item;
                // Matched on LocalName, so a namespace prefix on the notice elements does not
                // matter; ResultList keeps the document order.
                switch (element.LocalName)
                {
                    case "vznik": item = new DzdpnResultVznik(); break;
                    case "trvani": item = new DzdpnResultTrvani(); break;
                    case "ukonceni": item = new DzdpnResultUkonceni(); break;
                    case "zmena": item = new DzdpnResultZmena(); break;
                    // An element of any other name is skipped without error.
                    default: continue;
                }
                item.LoadFromXML(element);
                ResultList.Add(item);
            }
        }
    }

    /// <summary>
    /// Reading of the answer's attributes and child elements (namespace-free local names).
    /// </summary>
    static class DzdpnXml
    {
        /// <summary>
        /// GetAttribute returns an empty string for a missing attribute, so no string field ends up
        /// null.
        /// </summary>
        public static string Str(XmlElement Element, string Name)
        {
            return Element.GetAttribute(Name);
        }

        public static bool Bool(XmlElement Element, string Name)
        {
            string value = Element.GetAttribute(Name);
            // Only the exact texts true and 1 give true; false, 0, True, any other text and a
            // missing attribute all give false.
            return value == "true" || value == "1";
        }

        public static DateTime Date(XmlElement Element, string Name)
        {
            DateTime value;
            // TryParseExact sets value to DateTime.MinValue on failure, so a missing attribute, a
            // time part or a zone suffix all end as MinValue; a parsed date has Kind Unspecified.
            DateTime.TryParseExact(Element.GetAttribute(Name), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
            return value;
        }

        public static DateTime DateAndTime(XmlElement Element, string Name)
        {
            string value = Element.GetAttribute(Name);
            // An absent attribute gives the same default DateTime that Date gives for a missing
            // date.
            if (value == "") return new DateTime();
            // XmlConvert accepts the XML Schema dateTime form, a date and a time joined by T; text
            // in any other form throws FormatException out to the caller of LoadFromXML.
            return XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Unspecified);
        }

        public static TimeSpan Time(XmlElement Element, string Name)
        {
            TimeSpan value;
            // Needs exactly two hour digits, a colon and two minute digits: 08:30 gives 8 h 30
            // min, while 08:30:00 or a missing attribute fails and gives TimeSpan.Zero, the same
            // as midnight.
            TimeSpan.TryParseExact(Element.GetAttribute(Name), @"hh\:mm", CultureInfo.InvariantCulture, out value);
            return value;
        }

        public static XmlElement Child(XmlElement Element, string Name)
        {
            foreach (XmlNode node in Element.ChildNodes)
            {
                // Only direct children are searched and the first match wins; later elements of
                // the same name are ignored.
                if (node is XmlElement && node.LocalName == Name) return (XmlElement)node;
            }
            return null;
        }

        /// <summary>
        /// Same matching as Child, but keeps every match in document order; no match gives an empty
        /// list.
        /// </summary>
        public static List<XmlElement> Children(XmlElement Element, string Name)
        {
            List<XmlElement> list = new List<XmlElement>();
            foreach (XmlNode node in Element.ChildNodes)
            {
                if (node is XmlElement && node.LocalName == Name) list.Add((XmlElement)node);
            }
            return list;
        }
    }
}
