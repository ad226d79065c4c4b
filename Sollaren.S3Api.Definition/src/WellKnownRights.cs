namespace Sollaren.S3Api.Definition
{
    /// <summary>
    /// Names of access rights, one per screen or list. Each value equals its constant's name, and
    /// the trailing comments give the menu path.
    /// </summary>
    public class WellKnownRights
    {
        public const string SzAdresar = "SzAdresar";                            //globln > Adrek   
        public const string SzAdKlic = "SzAdKlic";                                //globln > Pednastaven adresny
        public const string SeznamPSC = "SeznamPSC";                            //globln > Seznam PS
        public const string SezStatu = "SezStatu";                              //globln > Seznam zem


        public const string SeznamCleneniDPH = "SeznamCleneniDPH";              //globln > seznam DPH

        public const string UctovaOsnova = "UctovaOsnova";                      // globln > ctov osnova
        public const string JUSeznamUcetnichPohy = "JUSeznamUcetnichPohy";      //globln > ctov osnova > JU

        public const string SeznamPredkontaci = "SeznamPredkontaci";            //globln > pedkontace
        public const string JUSeznamPredkontaci = "JUSeznamPredkontaci";       //globln > pedkontace - JU

        public const string ZauctDPH = "ZauctDPH";                              //eknjiovn > Zastn DPH
        public const string ZauctDPH_JU = "ZauctDPH_JU";                        //eknjiovn > Zastn DPH - JU

        public const string Zasoby = "Zasoby";                                  //sklady > Aktuln zsoby
        public const string SzParam = "SzParam";                                //sklady > Seznam parametr
        public const string Pohyby = "Pohyby";                                  //sklady > Pohyby
        public const string Sklady = "Sklady";                                  //sklady > Sklady
        public const string KmenKarty = "KmenKarty";                            //sklady > Kmenov karty
        public const string SzSkladDokladu = "SzSkladDokladu";                  //sklady > Seznam skladovch doklad
        public const string Prijemka = "Prijemka";                              //sklady > Pjemky
        public const string Prodejka = "Prodejka";                              //sklady > Prodejky
        public const string Vydejka = "Vydejka";                                //sklady > Vydejky
        public const string Prevodka = "Prevodka";                              //sklady > Pevodky
        public const string Vyrobka = "Vyrobka";                                //sklady > Vroby
        public const string DodaciList = "DodaciList";                          //sklady > Dodac list
        public const string PrijDodaciList = "PrijDodaciList";                  //sklady > Pijat dodac listy
        public const string SezKN = "SezKN";                                    //sklady > Seznam kalkulanch novch
        public const string ProdCeny = "ProdCeny";                              //sklady > Prodejn ceny
        public const string SeznamInvD = "SeznamInvD";                          //sklady > Inventurn doklady

        public const string SeznamPrijatychObjed = "SeznamPrijatychObjed";      //obchodn > Seznam pijatch objednvek
        public const string SeznamVystavenychObj = "SeznamVystavenychObj";      //obchodn > Hodnoty vech objednvek

        public const string Servisy = "Servisy";                                //obchodn > Servisy
        public const string Opravy = "Opravy";                                  //obchodn > Opravy
        public const string VystaveneFaktury = "VystaveneFaktury";              //obchodn > Seznam vystavench faktur
        public const string PrijateFaktury = "PrijateFaktury";                  //obchodn > Seznam pijatch faktur
        public const string SeznamPNab = "SeznamPNab";                          //obchodn > Seznam pijatch nabdek
        public const string SeznamNabidek = "SeznamNabidek";                    //obchodn > Seznam nabdek
        public const string SeznamPPop = "SeznamPPop";                          //obchodn > Seznam pijatch poptvek
        public const string SeznamVPop = "SeznamVPop";                          //obchodn > Seznam vystavench poptvek

        public const string Strediska = "Strediska";                            //zakzky > Ciselnk stediek
        public const string Cinnosti = "Cinnosti";                              //zakzky > Ciselnk innost
        public const string Zakazky = "Zakazky";                                //zakzky > Ciselnk zakzek

        public const string JUPenDen = "JUPenDen";                              //pokladna > Penn deek - JU
        public const string PenezniUstavy = "PenezniUstavy";                    //pokladna > Seznam penennch stav
        public const string CiselneRady = "CiselneRady";                        //pokladna > sezn.elnch ad doklad
        public const string BankovniUctyAPokladn = "BankovniUctyAPokladn";      //pokladna > Sezn. bank.et a pokladen
        public const string UcetniDenik = "UcetniDenik";                        //pokladna > etn denk
        public const string SeznamBankovnichDokl = "SeznamBankovnichDokl";      //pokladna > Bankovn doklady
        /// <summary>
        /// This ledger-journal variant sits under the same menu group as the line above.
        /// </summary>
        public const string JUSeznamBankovnichDo = "JUSeznamBankovnichDo"; 
        public const string SeznamPokladnichDokl = "SeznamPokladnichDokl";      //pokladna > Pokladn doklady
        /// <summary>
        /// This ledger-journal variant of cash documents sits under the same group.
        /// </summary>
        public const string JUSzPkDok = "JUSzPkDok";      

        public const string SezPlaPP = "SezPlaPP";                              //nastaven agendy > Plno seznamu pkeln platby
        public const string KonstantniSymboly = "KonstantniSymboly";            //nastaven agendy > Konstantn symboly
        public const string NastaveniAgendy = "NastaveniAgendy";                //nastaven agendy > Nastaven agendy
        public const string ZmenaAgendy = "ZmenaAgendy";                        //nastaven agendy > Zmna agendy

        public const string PristupovaPrava = "PristupovaPrava";                //jt

        public const string NastIMoney = "NastIMoney";                          //e-banking > Nastaven propojen agendy
        public const string AdrAkce = "AdrAkce";                                //e-banking > Seznam akc

        public const string SeznamXMLPrenosu = "SeznamXMLPrenosu";              //e-shop > Seznam XML pijatch/odeslanch/starch

        /// <summary>
        /// Every right that is checked or listed as a whole. A new constant above must also be
        /// added here, or code iterating All will not see it. The order here differs from the
        /// declaration order, so nothing should rely on matching positions. The array is public and
        /// can be changed at runtime, so readers share whatever state it holds. It contains no
        /// duplicates; each constant appears once.
        /// </summary>
        public static string[] All = {
           SzAdresar,
           SzAdKlic,
           SeznamPSC,
           SezStatu,
           SeznamCleneniDPH,
           UctovaOsnova,
           JUSeznamUcetnichPohy,
           SeznamPredkontaci,
           JUSeznamPredkontaci,
           ZauctDPH,
           ZauctDPH_JU,
           JUPenDen,
           UcetniDenik,
           SeznamPokladnichDokl,
           JUSzPkDok,
           SeznamBankovnichDokl,
           JUSeznamBankovnichDo,
           Zasoby,
           SzParam,
           Pohyby,
           Sklady,
           KmenKarty,
           SzSkladDokladu,
           SezKN,
           ProdCeny,
           SeznamInvD,
           Prijemka,
           Prodejka,
           Vydejka,
           Prevodka,
           Vyrobka,
           DodaciList,
           PrijDodaciList,
           SeznamPrijatychObjed,
           SeznamVystavenychObj,
           SeznamPNab,
           SeznamNabidek,
           SeznamPPop,
           SeznamVPop,
           Servisy,
           Opravy,
           VystaveneFaktury,
           PrijateFaktury,
           Strediska,
           Cinnosti,
           Zakazky,
           PenezniUstavy,
           CiselneRady,
           BankovniUctyAPokladn,
           SezPlaPP,
           KonstantniSymboly,
           NastaveniAgendy,
           ZmenaAgendy,
           PristupovaPrava,
           NastIMoney,
           AdrAkce,
           SeznamXMLPrenosu
        };
    }
}
