/*
 * Carries one row of the ObSezObj table as a plain record with settable properties. Order
 * documents, service and repair jobs and several invoice-type documents all share this one shape,
 * and Type tells them apart. Table and Column attributes bind each property to a column whose name
 * differs from the property name. Renaming a property is therefore harmless, but editing a Column
 * string changes which column is read or written. The class holds only auto-properties, so totals,
 * VAT splits, address copies and deadlines arrive already set and are only carried. Many members
 * apply to just some document kinds, so callers should check Type and ServiceMode before relying
 * on them.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Order
{
    /// <summary>
    /// Definice tabulky ObSezObj
    /// </summary>
    [Table("ObSezObj")]
    [Description("Objednávkové doklady, servisy, opravy, zálohové a proforma faktury přijaté a vydané, typy faktur přijatých a vydaných")]
    public class OrderDocument
    {
        /// <summary>
        /// Id and DocumentId are easy to mix up. Per their descriptions, Id is unique across every
        /// document kind in the table. DocumentId repeats across kinds and is unique only together
        /// with Type. Use Id when one row must be found without knowing its kind.
        /// </summary>
        [Column("Cislo")]
        [Description("ID dokladu. Je jedinečné přes všechny druhy dokladů - viz proměnná Druh dokl.")]
        public int Id { get; set; }
        /// <summary>
        /// The agenda year is stored alongside the dates. Nothing in this class ties it to
        /// DateOfIssue or derives either value from the other.
        /// </summary>
        [Column("Year")]
        [Description("Rok agendy")]
        public int Year { get; set; }
        /// <summary>
        /// This is the discriminator for the whole row. Members whose descriptions say they apply
        /// only to S, or to S and U, carry meaning only for those kinds, so filter on this value
        /// first. It is a string, so comparisons must match the stored codes exactly.
        /// </summary>
        [Column("DruhDokl")]
        [Description("Proměnná určuje druh dokladu uložený v této tabulce")]
        public string Type { get; set; }
        [Column("CRadku")]
        [Description("ID dokladu (číslo řádku). Je jedinečné pouze v rámci jednoho druhu dokladu - viz proměnná Druh dokl.")]
        public int DocumentId { get; set; }
        /// <summary>
        /// The user-visible number is free text, separate from the integer keys above and from the
        /// series pair NumericalSerie_FK and NumericalSerieSequence. The class does not build it
        /// from either of them.
        /// </summary>
        [Column("Doklad")]
        [Description("Uživatelské číslo dokladu")]
        public string DocumentNumber { get; set; }
        [Column("Popis")]
        [Description("Popis dokladu")]
        public string Description { get; set; }
        [Column("Poznamka")]
        [Description("Poznámka")]
        public string Note { get; set; }
        /// <summary>
        /// The property names say Prices, but the column names and descriptions speak of items.
        /// These two texts frame the item list, one before it and TextBehindPrices after it.
        /// </summary>
        [Column("TextPredPo")]
        [Description("Text před položkami")]
        public string TextBeforePrices { get; set; }
        [Column("TextZaPol")]
        [Description("Text za položkami")]
        public string TextBehindPrices { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so a fresh instance holds DateTime.MinValue until a
        /// value is assigned or loaded.
        /// </summary>
        [Column("Vystaveno")]
        [Description("Datum vystavení objednávkového dokladu")]
        public DateTime DateOfIssue { get; set; }
        /// <summary>
        /// By its description, the default is DateOfSettleFirst plus a day count taken from the
        /// document type or from user configuration. For example, a settle-first date plus 14 days
        /// gives a deadline two weeks later. The property only stores the value, so assigning a new
        /// DateOfSettleFirst does not move it.
        /// </summary>
        [Column("Vyriditdo")]
        [Description("Proměnná určuje, do jakého data se má objednávkový doklad vyřídit. Výchozí hodnota proměnné je rovna hodnotě proměnné Vyřídit nejdříve (ObSezObj.VyriditNej), ke které se přičte počet dní k vyřízení (proměnná ObjTypy.PocetDni nebo hodnota z uživatelské konfigurace).")]
        public DateTime DateOfSettleBy { get; set; }
        /// <summary>
        /// Per its description, a document counts as settled once every one of its items is
        /// settled. The type cannot hold null, so "not yet settled" cannot be expressed as null
        /// here, and a new instance starts at DateTime.MinValue.
        /// </summary>
        [Column("Vyrizeno")]
        [Description("Datum vyřízení objednávkového dokladu. Doklad je vyřízen, pokud jsou vyřízeny všechny jeho položky (viz proměnná ObPolObj.Vyrizeno).")]
        public DateTime DateOfSettled { get; set; }
        /// <summary>
        /// A value above zero means the document is linked to an address record, and the A_ and O_
        /// blocks were filled from it. A value of zero or less means no link, and those fields hold
        /// whatever was typed on the document. One ID feeds both blocks: A_ is the billing part and
        /// O_ the trading-name part of that address. The class keeps the copied text, not a live
        /// reference to the address.
        /// </summary>
        [Column("Adresa")]
        [Description("ID adresy (společné pro fakturační adresu a adresu dodavatele nebo odběratele)")]
        public int Company_FK { get; set; }
        /// <summary>
        /// The description limits this column to 50 characters and says longer names continue in a
        /// separate memo store handled by the application. This property maps only the column
        /// itself.
        /// </summary>
        [Column("A_Nazev")]
        [Description("Název fakturační adresy. Pokud má doklad vazbu na adresu (ObSezObj.Adresa>0), tak se doplní název z vazební fakturační adresy (proměnná AdresarF.FaktNazev). Při editaci je možné vložit i delší řetězec než je maximální délka této proměnné (50 znaků). Zbytek řetězce (nad 50 znaků) je uložen ve formě poznámky v souboru ObSezObj.mdt. Délka názvu je tedy ve skutečnosti omezena možností memo položky BF-báze. Uložení dlouhého názvu adresy je řešeno výhradně na aplikační úrovni.")]
        public string A_Name { get; set; }
        [Column("A_Ulice")]
        [Description("Ulice fakturační adresy. Pokud má doklad vazbu na adresu (ObSezObj.Adresa>0), tak se doplní ulice z vazební fakturační adresy (proměnná AdresarF.FaktUlice).")]
        public string A_Street { get; set; }
        [Column("A_Mesto")]
        [Description("Město (obec) fakturační adresy. Pokud má doklad vazbu na adresu (ObSezObj.Adresa>0), tak se doplní město (obec) z vazební fakturační adresy (proměnná AdresarF.FaktMisto).")]
        public string A_Municipality { get; set; }
        [Column("A_Psc")]
        [Description("PSČ fakturační adresy. Pokud má doklad vazbu na adresu (ObSezObj.Adresa>0), tak se doplní PSČ z vazební fakturační adresy (proměnná AdresarF.FaktPsc).")]
        public string A_PostalCode { get; set; }
        [Column("A_Stat")]
        [Description("Stát fakturační adresy. Pokud má doklad vazbu na adresu (ObSezObj.Adresa>0), tak se doplní stát z vazební fakturační adresy (proměnná AdresarF.FaktStat).")]
        public string A_Country { get; set; }
        /// <summary>
        /// Three tax identifiers sit side by side: this company number, A_VatIdentificationNumber
        /// and the Slovak-version A_VatIdentificationNumberSk. They are independent strings, and
        /// any of them may be null or empty.
        /// </summary>
        [Column("A_ICO")]
        [Description("IČ firmy. Pokud má doklad vazbu na adresu (ObSezObj.Adresa>0), tak se doplní IČ z adresy (proměnná AdresarF.ICO).")]
        public string A_IdentificationNumber { get; set; }
        [Column("A_DIC")]
        [Description("DIČ / IČ DPH firmy. Pokud má doklad vazbu na adresu (ObSezObj.Adresa>0), tak se doplní DIČ z adresy (proměnná AdresarF.DIC).")]
        public string A_VatIdentificationNumber { get; set; }
        [Column("A_DICSK")]
        [Description("DIČ firmy v SK verzi. Pokud má doklad vazbu na adresu (ObSezObj.Adresa>0), tak se doplní DIČ z adresy (proměnná AdresarF.DICSK).")]
        public string A_VatIdentificationNumberSk { get; set; }
        /// <summary>
        /// Surname, first name and titles of the address's main contact person are held as a single
        /// string, so the parts cannot be read back separately from this property.
        /// </summary>
        [Column("A_Jmeno")]
        [Description("Kontaktní osoba (jednatel). Pokud má doklad vazbu na adresu (ObSezObj.Adresa>0), tak se doplní příjmení (AdresarL.Prijmeni), jméno (AdresarL.Jmeno) a tituly (AdresarL.TitulPred, AdrearL.TitulZa) kontaktní osoby (jednatele) z vazební adresy, kde ObSezObj.Adresa = AdresarF.Cislo a současně AdresarF.Cislo = AdresarL.CisloFirmy a současně AdresarF.HlavKOsoba (jednatel) = AdresarL.CisloZazn.")]
        public string A_ContactPersonName { get; set; }
        /// <summary>
        /// The same length note as for A_Name applies here. O_ values come from the trading-name
        /// part of the linked address and A_ values from its billing part, so the two blocks can
        /// differ for one Company_FK.
        /// </summary>
        [Column("O_NazevOb")]
        [Description("Název dodavatele nebo odběratele. Pokud má doklad vazbu na adresu (ObSezObj.Adresa>0), tak se doplní název z obchodního jména vazební adresy (proměnná AdresarF.ObchNazev). Maximální délka řetězce - viz totéž co proměnná ObSezObj.A_Nazev.")]
        public string O_Name { get; set; }
        [Column("O_UliceOb")]
        [Description("Ulice dodavatele nebo odběratele. Pokud má doklad vazbu na adresu (ObSezObj.Adresa>0), tak se doplní ulice z obchodního jména vazební adresy (proměnná AdresarF.ObchUlice).")]
        public string O_Street { get; set; }
        [Column("O_MestoOb")]
        [Description("Město (obec) dodavatele nebo odběratele. Pokud má doklad vazbu na adresu (ObSezObj.Adresa>0), tak se doplní město (obec) z obchodního jména vazební adresy (proměnná AdresarF.ObchMisto).")]
        public string O_Municipality { get; set; }
        [Column("O_PscOb")]
        [Description("PSČ dodavatele nebo odběratele. Pokud má doklad vazbu na adresu (ObSezObj.Adresa>0), tak se doplní PSČ z obchodního jména vazební adresy (proměnná AdresarF.ObchPsc).")]
        public string O_PostalCode { get; set; }
        [Column("O_StatOb")]
        [Description("Stát dodavatele nebo odběratele. Pokud má doklad vazbu na adresu (ObSezObj.Adresa>0), tak se doplní stát z obchodního jména vazební adresy (proměnná AdresarF.ObchStat).")]
        public string O_Country { get; set; }
        /// <summary>
        /// This is a second, independent address link for the final recipient. As with Company_FK,
        /// only a value above zero means the K_ block came from an address record, in this case
        /// from its premises part. The final recipient can be a different party from the billing
        /// one.
        /// </summary>
        [Column("KonecPrij")]
        [Description("ID adresy konečného příjemce")]
        public int K_Company_FK { get; set; }
        [Column("K_Nazev")]
        [Description("Název konečného příjemce. Pokud má doklad vazbu na adresu konečného příjemce (ObSezObj.KonecPrij>0), tak se doplní název z provozovny vazební adresy (proměnná AdresarF.Nazev). Maximální délka řetězce - viz totéž co proměnná ObSezObj.A_Nazev.")]
        public string K_Name { get; set; }
        [Column("K_Ulice")]
        [Description("Ulice konečného příjemce. Pokud má doklad vazbu na adresu konečného příjemce (ObSezObj.KonecPrij>0), tak se doplní ulice z provozovny vazební adresy (proměnná AdresarF.Ulice).")]
        public string K_Street { get; set; }
        [Column("K_Mesto")]
        [Description("Město (obec) konečného příjemce. Pokud má doklad vazbu na adresu konečného příjemce (ObSezObj.KonecPrij>0), tak se doplní město (obec) z provozovny vazební adresy (proměnná AdresarF.Misto).")]
        public string K_Municipality { get; set; }
        [Column("K_Psc")]
        [Description("PSČ konečného příjemce. Pokud má doklad vazbu na adresu konečného příjemce (ObSezObj.KonecPrij>0), tak se doplní PSČ z provozovny vazební adresy (proměnná AdresarF.PSC).")]
        public string K_PostalCode { get; set; }
        [Column("K_Stat")]
        [Description("Stát konečného příjemce. Pokud má doklad vazbu na adresu konečného příjemce (ObSezObj.KonecPrij>0), tak se doplní stát z provozovny vazební adresy (proměnná AdresarF.Stat).")]
        public string K_Country { get; set; }
        /// <summary>
        /// This is resolved like A_ContactPersonName, but through K_Company_FK instead of
        /// Company_FK.
        /// </summary>
        [Column("K_Jmeno")]
        [Description("Kontaktní osoba (jednatel) pro adresu konečného příjemce. Pokud má doklad vazbu na adresu konečného příjemce (ObSezObj.KonecPrij>0), tak se doplní příjmení (AdresarL.Prijmeni), jméno (AdresarL.Jmeno) a tituly (AdresarL.TitulPred, AdresarL.TitulZa) kontaktní osoby (jednatele) z vazební adresy, kde ObSezObj.KonecPrij = AdresarF.Cislo a současně AdresarF.Cislo = AdresarL.CisloFirmy a současně AdresarF.HlavKOsoba (jednatel) = AdresarL.CisloZazn.")]
        public string K_ContactPersonName { get; set; }
        /// <summary>
        /// The ID is shared by the A_ and O_ blocks only. The K_ block has a contact name string
        /// but no contact ID of its own.
        /// </summary>
        [Column("AdKontOsob")]
        [Description("ID kontaktní osoby (společné pro fakturační adresu a adresu dodavatele nebo odběratele) - viz proměnná AdresarL.CisloZazn")]
        public int ContactPerson_FK { get; set; }
        /// <summary>
        /// This points to a further premises record by integer ID. It is separate from
        /// K_Company_FK, which points to a whole address.
        /// </summary>
        [Column("FL_AdresaP")]
        [Description("ID další provozovny (viz datová proměnná AdresarP.ID_AdresarP)")]
        public int Branch_FK { get; set; }
        /// <summary>
        /// Per the descriptions, the phone applies to documents without a final-recipient link. The
        /// e-mail below is tied instead to documents without a customer link, so the two conditions
        /// are not the same.
        /// </summary>
        [Column("Telefon")]
        [Description("Telefon na dokladu bez vazby na adresu konečného příjemce. Týká se následujících dokladů:")]
        public string PhoneNumber { get; set; }
        [Column("EMail")]
        [Description("E-mailová adresa (Komu) na dokladu bez vazby na adresu odběratele. Týká se stejných dokladů jako v případě proměnné Telefon.")]
        public string Email { get; set; }
        /// <summary>
        /// Home-currency bases come in seven buckets: zero rate, reduced, standard, and four more
        /// whose VAT nature is set by PovahDPH_3 to PovahDPH_6. The 5 and 22 in the names are
        /// column labels, not the rates in force; the actual percentages are VatRate1 and VatRate2.
        /// On a simple service (Type S with ServiceMode 1), these members hold the amount for the
        /// serviced item instead.
        /// </summary>
        [Column("Zaklad0")]
        [Description("Celková cena bez DPH za doklad v domácí měně u nulové sazby DPH. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalWithoutVatHc0 { get; set; }
        [Column("Zaklad5")]
        [Description("Celková cena bez DPH za doklad v domácí měně u snížené sazby DPH (standardní snížené povahy). Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalWithoutVatHc5 { get; set; }
        [Column("Zaklad22")]
        [Description("Celková cena bez DPH za doklad v domácí měně u základní sazby DPH (standardní základní povahy). Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalWithoutVatHc22 { get; set; }
        [Column("Zaklad_3")]
        [Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_3. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalWithoutVatHc_3 { get; set; }
        [Column("Zaklad_4")]
        [Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_4. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalWithoutVatHc_4 { get; set; }
        [Column("Zaklad_5")]
        [Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_5. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalWithoutVatHc_5 { get; set; }
        [Column("Zaklad_6")]
        [Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_6. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalWithoutVatHc_6 { get; set; }
        /// <summary>
        /// There is no zero-rate VAT member, since a zero rate yields no tax. Each amount pairs
        /// with the base of the same bucket, for example TotalVatHc22 with TotalWithoutVatHc22.
        /// With a base of 1000 and VatRate2 of 20, the unrounded VAT is 200, and VatRoundingSystem
        /// and VatRoundingMode describe how the stored figure was rounded.
        /// </summary>
        [Column("DPH5")]
        [Description("Částka DPH za doklad v domácí měně u snížené sazby DPH (standardní snížené povahy). Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalVatHc5 { get; set; }
        [Column("DPH22")]
        [Description("Částka DPH za doklad v domácí měně u základní sazby DPH (standardní základní povahy). Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalVatHc22 { get; set; }
        [Column("DPH_3")]
        [Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_3. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalVatHc_3 { get; set; }
        [Column("DPH_4")]
        [Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_4. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalVatHc_4 { get; set; }
        [Column("DPH_5")]
        [Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_5. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalVatHc_5 { get; set; }
        [Column("DPH_6")]
        [Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_6. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalVatHc_6 { get; set; }
        /// <summary>
        /// This is the rounded grand total in home currency. TotalRoundingSystem and
        /// TotalRoundingMode describe that rounding, so the value need not equal the plain sum of
        /// bases and VAT amounts. Its document-currency counterpart is TotalWithVat.
        /// </summary>
        [Column("Celkem")]
        [Description("Celková cena dokladu po zaokrouhlení. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalWithVatHc { get; set; }
        /// <summary>
        /// The discount is expressed in percent for the whole document, so 10 means ten percent,
        /// which on 500 removes 50. This class does not apply it to any total.
        /// </summary>
        [Column("SlevaPol")]
        [Description("Sleva za doklad v %")]
        public decimal PercentageDiscount { get; set; }
        /// <summary>
        /// The series code defaults from the document type. Together with NumericalSerieSequence it
        /// fixes the document's position in that series; for example, sequence 42 is the
        /// forty-second number within the code stored here.
        /// </summary>
        [Column("DRada")]
        [Description("Označení číselné řady dokladu. Výchozí hodnota se doplňuje z typu dokladu (proměnná ObjTypy.CisRada).")]
        public string NumericalSerie_FK { get; set; }
        [Column("DCislo")]
        [Description("Číslo (pořadí) v číselné řadě")]
        public int NumericalSerieSequence { get; set; }
        /// <summary>
        /// The centre, job order and activity are referenced by short text codes rather than
        /// integer keys, so lookups match on the code string.
        /// </summary>
        [Column("Stredisko")]
        [Description("Zkratka střediska")]
        public string Centre_FK { get; set; }
        [Column("Zakazka")]
        [Description("Zkratka zakázky")]
        public string JobOrder_FK { get; set; }
        [Column("Cinnost")]
        [Description("Zkratka činnosti")]
        public string Operation_FK { get; set; }
        /// <summary>
        /// This holds the issuing user's name as plain text, not a user ID.
        /// </summary>
        [Column("Vystavil")]
        [Description("Jméno uživatele, který doklad vystavil")]
        public string IssuedUser { get; set; }
        /// <summary>
        /// This is a negative flag. True keeps stock items out of the reservation list, while
        /// false, the default for a new instance, leaves them reservable. Invert it carefully when
        /// mapping to a positive "reserve" setting.
        /// </summary>
        [Column("NeRezervov")]
        [Description("Informace o tom, zda položky se zásobou se nemají rezervovat (nebudou zařazeny do seznamu rezervací)")]
        public bool IsNotReserved { get; set; }
        /// <summary>
        /// When true, moving a stock item from this document into another one keeps its selling
        /// price.
        /// </summary>
        [Column("PevneCeny")]
        [Description("Informace o tom, zda při přetažení položky se zásobou do jiného dokladu má být zachována prodejní cena. Týká se těchto prodejních dokladů:")]
        public bool IsFixedPrices { get; set; }
        [Column("PlatPodm")]
        [Description("Způsob platby")]
        public string PaymentMethod { get; set; }
        [Column("Doprava")]
        [Description("Doprava / vyskladnění")]
        public string ShippingMethod { get; set; }
        /// <summary>
        /// The last-change moment is split across two columns: this time of day and LastChangeDate.
        /// To order changes, combine them as LastChangeDate.Date plus LastChangeTime; a time of
        /// 14:30 adds a TimeSpan of 14 hours 30 minutes to that midnight. Comparing the dates alone
        /// loses the ordering within a day.
        /// </summary>
        [Column("CasVystave")]
        [Description("Systémový čas poslední změny dokladu")]
        public TimeSpan LastChangeTime { get; set; }
        [Column("DatumVysta")]
        [Description("Systémové datum poslední změny dokladu")]
        public DateTime LastChangeDate { get; set; }
        [Column("Nadpis")]
        [Description("Nadpis dokladu")]
        public string DocumentTitle { get; set; }
        /// <summary>
        /// This is the earliest date from which settling may start. Per the description of
        /// DateOfSettleBy, that deadline is derived from it by default.
        /// </summary>
        [Column("VyriditNej")]
        [Description("Proměnná určuje, od jakého data je možné začít objednávkový doklad vyřízovat.")]
        public DateTime DateOfSettleFirst { get; set; }
        /// <summary>
        /// This short code selects an order-document type record. It differs from Type, which
        /// selects the kind of row.
        /// </summary>
        [Column("ZkratkaTyp")]
        [Description("Zkratka typu objednávkového dokladu (proměnná ObjTypy.Zkratka)")]
        public string DocumentType { get; set; }
        /// <summary>
        /// The source document's number is stored as text, independent of DocumentNumber.
        /// </summary>
        [Column("PrimDoklad")]
        [Description("Doklad došlý (číslo zdrojového dokladu)")]
        public string ReceivedDocumentNumber { get; set; }
        /// <summary>
        /// This is a string, so any leading zeros or other characters are kept exactly as stored.
        /// </summary>
        [Column("VarSymbol")]
        [Description("Variabilní symbol")]
        public string VariableSymbol { get; set; }
        [Column("BarCode")]
        [Description("Uživatelský (čárový) kód")]
        public string BarCode { get; set; }
        /// <summary>
        /// Rounding is described by two members per target: an integer order and a string mode,
        /// once for VAT here and once for the grand total below. The class applies neither of them.
        /// </summary>
        [Column("SizDecDPH")]
        [Description("Zaokrouhlování DPH - řád")]
        public int VatRoundingSystem { get; set; }
        [Column("SpusobZdph")]
        [Description("Zaokrouhlování DPH - způsob")]
        public string VatRoundingMode { get; set; }
        [Column("SizDecCelk")]
        [Description("Zaokrouhlování ceny celkem - řád")]
        public int TotalRoundingSystem { get; set; }
        [Column("SpusobZclk")]
        [Description("Zaokrouhlování ceny celkem - způsob")]
        public string TotalRoundingMode { get; set; }
        /// <summary>
        /// This decides whether Note is shown when the document is settled.
        /// </summary>
        [Column("ZobrPoznVy")]
        [Description("Informace, zda zobrazovat poznámku při vyřízení")]
        public bool IsNoteDisplayed { get; set; }
        /// <summary>
        /// The IN_ members describe an order that came from an online shop and matter only for such
        /// orders. This flag marks an order that is still new, which the list shows in bold.
        /// </summary>
        [Column("IN_New")]
        [Description("Proměnná určuje, zda se jedná o novou objednávku z internetu (v seznamu je označena tučně)")]
        public bool IN_IsNew { get; set; }
        [Column("IN_ObjCis")]
        [Description("ID (číslo) objednávky na internetovém obchodě")]
        public int IN_DocumentId { get; set; }
        /// <summary>
        /// The shop-side order state is an integer code whose values are not defined in this class.
        /// </summary>
        [Column("IN_Stav")]
        [Description("Stav objednávky na internetovém obchodě")]
        public int IN_State { get; set; }
        /// <summary>
        /// Cancellation works as a two-step handshake. The shop raises a request here, and
        /// IN_IsConfirmCancel records that the accounting program confirmed it. A row with the
        /// request true and the confirmation false is a cancellation still waiting.
        /// </summary>
        [Column("IN_ReqStor")]
        [Description("Požadavek internetového obchodu na storno objednávky")]
        public bool IN_IsRequestCancel { get; set; }
        [Column("IN_YesStor")]
        [Description("Potvrzení storna internetové objednávky z programu Money")]
        public bool IN_IsConfirmCancel { get; set; }
        [Column("IN_Poznamk")]
        [Description("Poznámka k objednávce v internetovém obchodě")]
        public string IN_Note { get; set; }
        /// <summary>
        /// The shop is referenced twice. This member holds the shop number as a string, while
        /// Eshop_FK at the end of the class holds the shop record's integer ID. They are different
        /// keys and are not interchangeable.
        /// </summary>
        [Column("IN_ShopID")]
        [Description("Číslo internetového obchodu (viz proměnná EOIntObchod.ShopID).")]
        public string IN_ShopId { get; set; }
        /// <summary>
        /// Per its description, this is set to a currency code only when the document uses a
        /// foreign currency.
        /// </summary>
        [Column("Mena")]
        [Description("Kód cizí měny, ve které byl doklad pořízen. Při existenci cizí měny na dokladu je rovno hodnotě vazební proměnné Meny.Kod.")]
        public string Currency_FK { get; set; }
        /// <summary>
        /// The exchange rate is quoted per this many units of foreign currency. Converting a
        /// foreign amount to home currency means amount * ExchangeRate / ExchangeRateAmount: with
        /// 100 units at 25.50, 400 foreign units give 102 home units. Guard against zero here
        /// first, because decimal division by zero throws DivideByZeroException.
        /// </summary>
        [Column("PocetJedn")]
        [Description("Množství cizí měny vzhledem k hodnotě kurzu")]
        public int ExchangeRateAmount { get; set; }
        [Column("Kurs")]
        [Description("Hodnota kurzu domácí měny vůči definovanému množství (ObSezObj.PocetJedn) cizí měny")]
        public decimal ExchangeRate { get; set; }
        /// <summary>
        /// The document-currency totals mirror the home-currency set, with different suffixes.
        /// TotalWithoutVat1 and TotalVat_1 pair with the Hc5 members (reduced), TotalWithoutVat2
        /// and TotalVat_2 with the Hc22 members (standard), and 3 to 6 with _3 to _6.
        /// </summary>
        [Column("ValutKUhr")]
        [Description("Celková cena včetně DPH za doklad v měně dokladu. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalWithVat { get; set; }
        [Column("ValutyZak0")]
        [Description("Celková cena bez DPH za doklad v měně dokladu u nulové sazby DPH. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalWithoutVat0 { get; set; }
        [Column("ValutyZak1")]
        [Description("Celková cena bez DPH za doklad v měně dokladu u snížené sazby DPH (standardní snížené povahy). Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalWithoutVat1 { get; set; }
        [Column("ValutyZak2")]
        [Description("Celková cena bez DPH za doklad v měně dokladu u základní sazby DPH (standardní základní povahy). Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalWithoutVat2 { get; set; }
        [Column("ValutyZak3")]
        [Description("Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_3. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalWithoutVat3 { get; set; }
        [Column("ValutyZak4")]
        [Description("Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_4. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalWithoutVat4 { get; set; }
        [Column("ValutyZak5")]
        [Description("Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_5. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalWithoutVat5 { get; set; }
        [Column("ValutyZak6")]
        [Description("Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_6. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalWithoutVat6 { get; set; }
        /// <summary>
        /// As in the home-currency set, there is no zero-rate VAT member here. The underscore in
        /// TotalVat_1, absent in TotalWithoutVat1, is only a naming difference.
        /// </summary>
        [Column("ValutyDPH1")]
        [Description("Částka DPH za doklad v měně dokladu u snížené sazby DPH (standardní snížené povahy). Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalVat_1 { get; set; }
        [Column("ValutyDPH2")]
        [Description("Částka DPH za doklad v měně dokladu u základní sazby DPH (standardní základní povahy). Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalVat_2 { get; set; }
        [Column("ValutyDPH3")]
        [Description("Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_3. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalVat_3 { get; set; }
        [Column("ValutyDPH4")]
        [Description("Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_4. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalVat_4 { get; set; }
        [Column("ValutyDPH5")]
        [Description("Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_5. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalVat_5 { get; set; }
        [Column("ValutyDPH6")]
        [Description("Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_6. Na jednoduchém servisu (Druh dokl. = S a současně SrvRezim = 1) se do proměnné ukládá částka za předmět servisu.")]
        public decimal TotalVat_6 { get; set; }
        /// <summary>
        /// These hold the actual percentages shown on the price panel, for example 20 for twenty
        /// percent. Rate 1 belongs to the reduced buckets, rate 2 to the standard ones, and rates 3
        /// to 6 to the matching PovahDPH buckets. There is no rate member for the zero bucket.
        /// </summary>
        [Column("SazbaDPH1")]
        [Description("Procento snížené sazby DPH na cenovém panelu dokladu")]
        public decimal VatRate1 { get; set; }
        [Column("SazbaDPH2")]
        [Description("Procento základní sazby DPH na cenovém panelu dokladu")]
        public decimal VatRate2 { get; set; }
        [Column("SazbaDPH3")]
        [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_3")]
        public decimal VatRate3 { get; set; }
        [Column("SazbaDPH4")]
        [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_4")]
        public decimal VatRate4 { get; set; }
        [Column("SazbaDPH5")]
        [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_5")]
        public decimal VatRate5 { get; set; }
        [Column("SazbaDPH6")]
        [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_6")]
        public decimal VatRate6 { get; set; }
        /// <summary>
        /// The null! initializer only suppresses nullable-reference warnings. At runtime the
        /// property still starts as null, like the uninitialized strings around it, so null checks
        /// are still needed.
        /// </summary>
        [Column("TypTrans")]
        [Description("Povaha transakce")]
        public string TransactionType { get; set; } = null!;
        [Column("DodaciPodm")]
        [Description("Dodací podmínky")]
        public string DeliveryTerm { get; set; }
        /// <summary>
        /// As with TransactionType, null! assigns no real value here.
        /// </summary>
        [Column("DruhDopr")]
        [Description("Druh dopravy")]
        public string TypeOfTransport { get; set; } = null!;
        /// <summary>
        /// This holds the Intrastat country of dispatch or destination. Its null! initializer
        /// behaves the same as on TransactionType.
        /// </summary>
        [Column("StOdeslUrc")]
        [Description("Stát odeslání nebo stát určení pro potřeby Intrastatu.")]
        public string DestinationDispatchCountry_FK { get; set; } = null!;
        /// <summary>
        /// This is an integer column used only in the Slovak version. Read it as a stored code, as
        /// this class does not interpret it.
        /// </summary>
        [Column("IstatKodOd")]
        [Description("Odběratel bez DIČ (pouze SK verze)")]
        public int WithoutVatIdentificationNumber { get; set; }
        /// <summary>
        /// For Intrastat reporting, this takes precedence over A_VatIdentificationNumber. Reporting
        /// code should use it when it is non-empty and fall back to the address VAT number
        /// otherwise.
        /// </summary>
        [Column("IstatDIC")]
        [Description("Jiné DIČ odběratele. Slouží k vykazování DIČ ve výkazu Intratstat, má přednost před DIČ uvedeným na adrese dokladu.")]
        public string DifferentVatIdentificationNumber { get; set; }
        /// <summary>
        /// The carrier and the shipment type are referenced by short text codes into their own
        /// lookup tables.
        /// </summary>
        [Column("Prepravce")]
        [Description("Alfanumerický identifikátor přepravce (viz proměnná Exped.Zkrat)")]
        public string Shipping_FK { get; set; }
        [Column("TypZasilky")]
        [Description("Alfanumerický identifikátor typu zásilky (viz proměnná ExpTypy.Zkrat)")]
        public string ShippingType_FK { get; set; }
        /// <summary>
        /// The insured amount applies only in the Slovak version and is stored as a decimal.
        /// </summary>
        [Column("ExpPojist")]
        [Description("Pojištění na – částka (pouze SK verze)")]
        public decimal Insured { get; set; }
        /// <summary>
        /// The four Slovak shipping extras all point at one lookup table keyed by short code and
        /// told apart by its Typ column: 1 for postage here, 2 for cash-on-delivery payment, 3 for
        /// class and 4 for services. A lookup must therefore match on both the code and the Typ.
        /// </summary>
        [Column("Vyplatne")]
        [Description("Výplatné – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 1) (pouze SK verze)")]
        public string ShippingPayroll_FK { get; set; }
        [Column("UhrDobirky")]
        [Description("Úhrada dobírky – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 2) (pouze SK verze)")]
        public string ShippingPayment_FK { get; set; }
        [Column("Trida")]
        [Description("Třída – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 3) (pouze SK verze)")]
        public string ShippingClass_FK { get; set; }
        /// <summary>
        /// Several codes share this one string, separated by semicolons. For example, "A;B" splits
        /// into two service codes, and an empty string yields none once empty entries are dropped.
        /// </summary>
        [Column("Sluzby")]
        [Description("Služby – seznam zkratek odddělených středníkem (viz proměnná ExpDoplU.Zkrat, kde Typ = 4) (pouze SK verze)")]
        public string ShippingListServices_FKs { get; set; }
        /// <summary>
        /// Per its description, this country code and the document's decisive date together choose
        /// the VAT rates. Changing it can therefore call for different VatRate values.
        /// </summary>
        [Column("StatMOSS")]
        [Description("Kód státu MOSS. Stát MOSS společně s rozhodným datem dokladu určuje sazby DPH použité na dokladu (viz databáze UcDPHObd.dat).")]
        public string OssCountry_FK { get; set; }
        /// <summary>
        /// The members from here to ReceptionStatus apply only to Type S or U. The integer codes
        /// are not given meaning in this class.
        /// </summary>
        [Column("DruhSrv")]
        [Description("Druh servisu nebo opravy (pouze pro Druh dokl. = S,U)")]
        public int ServiceRepairType { get; set; }
        [Column("ZpusobPrij")]
        [Description("Způsob přijetí (pouze pro Druh dokl. = S,U)")]
        public int ReceptionMethod { get; set; }
        [Column("ZpusobDod")]
        [Description("Způsob dodání (pouze pro Druh dokl. = S,U)")]
        public int DeliveryMethod { get; set; }
        [Column("PredpoCena")]
        [Description("Předpokládaná cena opravy (pouze pro Druh dokl. = S,U)")]
        public decimal AssumedPriceRepair { get; set; }
        [Column("ZalohaServ")]
        [Description("Přijatá záloha - částka (pouze pro Druh dokl. = S,U)")]
        public decimal DepositAmount { get; set; }
        [Column("Zavada")]
        [Description("Závada - popis (pouze pro Druh dokl. = S,U)")]
        public string Fault { get; set; }
        [Column("ZpusobOdst")]
        [Description("Způsob odstranění - popis (pouze pro Druh dokl. = S,U)")]
        public string RemovalMethod { get; set; }
        [Column("StavPriPri")]
        [Description("Stav při přijetí - popis (pouze pro Druh dokl. = S,U)")]
        public string ReceptionStatus { get; set; }
        /// <summary>
        /// The three user fields apply to Type S only, not to U.
        /// </summary>
        [Column("UzivPole1")]
        [Description("1. uživatelské pole (pouze pro Druh dokl. = S)")]
        public string UserField1 { get; set; }
        [Column("UzivPole2")]
        [Description("2. uživatelské pole (pouze pro Druh dokl. = S)")]
        public string UserField2 { get; set; }
        [Column("UzivPole3")]
        [Description("3. uživatelské pole (pouze pro Druh dokl. = S)")]
        public string UserField3 { get; set; }
        /// <summary>
        /// For Type S, a value of 1 marks the simple mode. That mode also switches the document
        /// totals above to mean the serviced item's amount, and it is the only mode where
        /// RepairSupplier_FK and the O-bucket members apply.
        /// </summary>
        [Column("SrvRezim")]
        [Description("Režim servisu (pouze pro Druh dokl. = S)")]
        public int ServiceMode { get; set; }
        /// <summary>
        /// This is the repair supplier as an integer ID, meaningful only in simple service mode.
        /// </summary>
        [Column("SrvDodav")]
        [Description("Dodavatel opravy (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public int RepairSupplier_FK { get; set; }
        /// <summary>
        /// The repair totals repeat the seven-bucket layout for the actual repair price: O0 zero
        /// rate, O1 reduced, O2 standard, and O3 to O6 the PovahDPH buckets. Hc marks home
        /// currency, and its absence marks document currency.
        /// </summary>
        [Column("ZakladO0")]
        [Description("Celková skutečná cena opravy bez DPH za doklad v domácí měně u nulové sazby DPH (pouze pro Druh dokl. = S a současně SrvRezim = 1, tj. jednoduchý servis)")]
        public decimal TotalWithoutVatHc_O0 { get; set; }
        [Column("ZakladO1")]
        [Description("Celková skutečná cena opravy bez DPH za doklad v domácí měně u standardní snížené sazby DPH (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalWithoutVatHc_O1 { get; set; }
        [Column("ZakladO2")]
        [Description("Celková skutečná cena opravy bez DPH za doklad v domácí měně u standardní základní sazby DPH (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalWithoutVatHc_O2 { get; set; }
        [Column("ZakladO3")]
        [Description("Celková skutečná cena opravy bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_3 (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalWithoutVatHc_O3 { get; set; }
        [Column("ZakladO4")]
        [Description("Celková skutečná cena opravy bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_4 (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalWithoutVatHc_O4 { get; set; }
        [Column("ZakladO5")]
        [Description("Celková skutečná cena opravy bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_5 (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalWithoutVatHc_O5 { get; set; }
        [Column("ZakladO6")]
        [Description("Celková skutečná cena opravy bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_6 (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalWithoutVatHc_O6 { get; set; }
        /// <summary>
        /// As with the document totals, there is no O0 VAT member, because the zero bucket carries
        /// no tax.
        /// </summary>
        [Column("DPHO1")]
        [Description("Skutečná částka DPH za opravu v domácí měně u standardní snížené sazby DPH (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalVatHc_O1 { get; set; }
        [Column("DPHO2")]
        [Description("Skutečná částka DPH za opravu v domácí měně u standardní základní sazby DPH (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalVatHc_O2 { get; set; }
        [Column("DPHO3")]
        [Description("Skutečná částka DPH za opravu v domácí měně u povahy nastavené v proměnné PovahDPH_3 (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalVatHc_O3 { get; set; }
        [Column("DPHO4")]
        [Description("Skutečná částka DPH za opravu v domácí měně u povahy nastavené v proměnné PovahDPH_4 (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalVatHc_O4 { get; set; }
        [Column("DPHO5")]
        [Description("Skutečná částka DPH za opravu v domácí měně u povahy nastavené v proměnné PovahDPH_5 (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalVatHc_O5 { get; set; }
        [Column("DPHO6")]
        [Description("Skutečná částka DPH za opravu v domácí měně u povahy nastavené v proměnné PovahDPH_6 (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalVatHc_O6 { get; set; }
        /// <summary>
        /// Unlike the bucket members, the two rounded repair totals apply to Type S in both simple
        /// and advanced mode.
        /// </summary>
        [Column("CelkemO")]
        [Description("Celková skutečná cena opravy včetně DPH za doklad v domácí měně po zaokrouhlení (pouze pro Druh dokl. = S, tj. jednoduchý i pokročilý servis).")]
        public decimal RepairTotalWithVatHc_O { get; set; }
        /// <summary>
        /// These are the same repair bases in document currency. Converting them follows
        /// ExchangeRate and ExchangeRateAmount.
        /// </summary>
        [Column("ValutZakO0")]
        [Description("Celková skutečná cena opravy bez DPH za doklad v měně dokladu u nulové sazby DPH (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalWithoutVat_O0 { get; set; }
        [Column("ValutZakO1")]
        [Description("Celková skutečná cena opravy bez DPH za doklad v měně dokladu u standardní snížené sazby DPH (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalWithoutVat_O1 { get; set; }
        [Column("ValutZakO2")]
        [Description("Celková skutečná cena opravy bez DPH za doklad v měně dokladu u standardní základní sazby DPH (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalWithoutVat_O2 { get; set; }
        [Column("ValutZakO3")]
        [Description("Celková skutečná cena opravy bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_3 (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalWithoutVat_O3 { get; set; }
        [Column("ValutZakO4")]
        [Description("Celková skutečná cena opravy bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_4 (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalWithoutVat_O4 { get; set; }
        [Column("ValutZakO5")]
        [Description("Celková skutečná cena opravy bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_5 (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalWithoutVat_O5 { get; set; }
        [Column("ValutZakO6")]
        [Description("Celková skutečná cena opravy bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_6 (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalWithoutVat_O6 { get; set; }
        /// <summary>
        /// These are the repair VAT amounts in document currency, pairing with TotalWithoutVat_O1
        /// through TotalWithoutVat_O6 by number.
        /// </summary>
        [Column("ValutDPHO1")]
        [Description("Skutečná částka DPH za opravu v měně dokladu u standardní snížené sazby DPH (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalVat_O1 { get; set; }
        [Column("ValutDPHO2")]
        [Description("Skutečná částka DPH za opravu v měně dokladu u standardní základní sazby DPH (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalVat_O2 { get; set; }
        [Column("ValutDPHO3")]
        [Description("Skutečná částka DPH za opravu v měně dokladu u povahy nastavené v proměnné PovahDPH_3 (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalVat_O3 { get; set; }
        [Column("ValutDPHO4")]
        [Description("Skutečná částka DPH za opravu v měně dokladu u povahy nastavené v proměnné PovahDPH_4 (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalVat_O4 { get; set; }
        [Column("ValutDPHO5")]
        [Description("Skutečná částka DPH za opravu v měně dokladu u povahy nastavené v proměnné PovahDPH_5 (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalVat_O5 { get; set; }
        [Column("ValutDPHO6")]
        [Description("Skutečná částka DPH za opravu v měně dokladu u povahy nastavené v proměnné PovahDPH_6 (pouze pro Druh dokl. = S a současně SrvRezim = 1)")]
        public decimal TotalVat_O6 { get; set; }
        /// <summary>
        /// This is the rounded repair total in document currency, the counterpart of
        /// RepairTotalWithVatHc_O.
        /// </summary>
        [Column("ValutCelkO")]
        [Description("Celková skutečná cena opravy včetně DPH za doklad v měně dokladu po zaokrouhlení (pouze pro Druh dokl. = S, tj. jednoduchý i pokročilý servis)")]
        public decimal RepairTotalWithVat_O { get; set; }
        /// <summary>
        /// This is the shop record's integer ID, the counterpart of the string IN_ShopId. It is
        /// meaningful only for orders that came from an online shop.
        /// </summary>
        [Column("FL_EOIntOb")]
        [Description("ID internetového obchodu (viz proměnná EOIntObchod.ID_EOIntObchod)")]
        public int Eshop_FK { get; set; }
    }
}
