using System.ComponentModel;

namespace Sollaren.S3Api.Data.Models.Agenda.Stock.Document;

using System;
using System.ComponentModel.DataAnnotations.Schema;

/// <summary>
/// Maps one row of the SkSezDok table. Property names are English and differ from the stored column
/// names, so the Column attribute string is what binds each property to its column. A property can
/// be renamed freely, but changing a Column string remaps the data. The Description text mirrors
/// the column's Czech meaning and travels with the model as metadata. Address data comes in three
/// prefixed groups: A_ is the billing address, O_ is the supplier or buyer, and K_ is the end
/// recipient.
/// </summary>
[Table("SkSezDok")]
[Description("Skladové doklady")]
public class InStoreDocument
{
    /// <summary>
    /// Rok agendy
    /// </summary>
    [Column("Year")]
    [Description("Rok agendy")]
    public int Year { get; set; }
    /// <summary>
    /// Uživatelské číslo dokladu
    /// </summary>
    [Column("CisloDokla")]
    [Description("Uživatelské číslo dokladu")]
    public string DocumentNumber { get; set; }
    /// <summary>
    /// Číslo zdrojového dokladu. Plní se při přidání položek ze zdrojového dokladu. Platí pouze pro dodací listy vydané a prodejky.
    /// </summary>
    [Column("CObjednavk")]
    [Description("Číslo zdrojového dokladu. Plní se při přidání položek ze zdrojového dokladu. Platí pouze pro dodací listy vydané a prodejky")]
    public string OrderNumber { get; set; }
    
    /// <summary>
    /// ID dokladu (číslo řádku)
    /// </summary>
    [Column("CDokladu")]
    [Description("ID dokladu (číslo řádku)")]
    public int Id { get; set; }
    /// <summary>
    /// Druh skladového dokladu
    /// </summary>
    [Column("Typ")]
    [Description("Druh skladového dokladu")]
    public string Type { get; set; }
    /// <summary>
    /// ID cílového skladu u převodky. Je rovno hodnotě vazební proměnné SkSezSkl.Číslo.
    /// </summary>
    [Column("SkladProPr")]
    [Description("ID cílového skladu u převodky. Je rovno hodnotě vazební proměnné SkSezSkl.Číslo.")]
    public int TransferWarehouse_FK { get; set; }
    /// <summary>
    /// ID adresy (společné pro fakturační adresu a adresu dodavatele nebo odběratele)
    /// </summary>
    [Column("CAdresy")]
    [Description("ID adresy (společné pro fakturační adresu a adresu dodavatele nebo odběratele)")]
    public int PartnerCompany_FK { get; set; }

    //A -> Billing
    [Column("A_Nazev")]
    [Description("Název fakturační adresy. Pokud má skladový doklad vazbu na adresu (SkSezDok.CAdresy>0), tak se doplní název z vazební fakturační adresy (proměnná AdresarF.FaktNazev). Při editaci je možné vložit i delší řetězec než je maximální délka této proměnné (50 znaků). Zbytek řetězce (nad 50 znaků) je uložen ve formě poznámky v souboru SkSezDok.mdt. Délka názvu je tedy ve skutečnosti omezena možností memo položky BF-báze. Uložení dlouhého názvu adresy je řešeno výhradně na aplikační úrovni.")]
    public string A_Name { get; set; }
    /// <summary>
    /// Billing street. When PartnerCompany_FK is greater than zero, the value is copied from the
    /// linked billing address when the document is filled. It is a snapshot, so later edits to the
    /// address book do not change it.
    /// </summary>
    [Column("A_Ulice")]
    [Description("Ulice fakturační adresy. Pokud má skladový doklad vazbu na adresu (SkSezDok.CAdresy>0), tak se doplní ulice z vazební fakturační adresy (proměnná AdresarF.FaktUlice).")]
    public string A_Street { get; set; }
    /// <summary>
    /// Billing municipality. Like the street, it is taken from the linked billing address only when
    /// PartnerCompany_FK is greater than zero.
    /// </summary>
    [Column("A_Mesto")]
    [Description("Město (obec) fakturační adresy. Pokud má skladový doklad vazbu na adresu (SkSezDok.CAdresy>0), tak se doplní město (obec) z vazební fakturační adresy (proměnná AdresarF.FaktMisto).")]
    public string A_Municipality { get; set; }
    /// <summary>
    /// Billing postal code. It is kept as a string, so leading zeros and embedded spaces survive a
    /// round trip.
    /// </summary>
    [Column("A_Psc")]
    [Description("PSČ fakturační adresy. Pokud má skladový doklad vazbu na adresu (SkSezDok.CAdresy>0), tak se doplní PSČ z vazební fakturační adresy (proměnná AdresarF.FaktPsc).")]
    public string A_PostalCode { get; set; }
    /// <summary>
    /// Billing country, copied from the linked billing address when PartnerCompany_FK is greater
    /// than zero.
    /// </summary>
    [Column("A_Stat")]
    [Description("Stát fakturační adresy. Pokud má skladový doklad vazbu na adresu (SkSezDok.CAdresy>0), tak se doplní stát z vazební fakturační adresy (proměnná AdresarF.FaktStat).")]
    public string A_Country { get; set; }
    /// <summary>
    /// Company identification number. It is kept as a string, so leading zeros are preserved. It
    /// comes from the linked address, not from the billing block.
    /// </summary>
    [Column("A_ICO")]
    [Description("IČ firmy. Pokud má skladový doklad vazbu na adresu (SkSezDok.CAdresy>0), tak se doplní IČ z adresy (proměnná AdresarF.ICO).")]
    public string A_IdentificationNumber { get; set; }
    /// <summary>
    /// VAT identification number, copied from the linked address. It is a string because the value
    /// can carry a country prefix.
    /// </summary>
    [Column("A_DIC")]
    [Description("DIČ / IČ DPH firmy. Pokud má skladový doklad vazbu na adresu (SkSezDok.CAdresy>0), tak se doplní DIČ z adresy (proměnná AdresarF.DIC).")]
    public string A_VatIdentificationNumber { get; set; }
    /// <summary>
    /// Separate VAT identification number used by the SK variant. It sits alongside
    /// A_VatIdentificationNumber rather than replacing it, so both can hold values at once.
    /// </summary>
    [Column("A_DICSK")]
    [Description("DIČ firmy v SK verzi. Pokud má skladový doklad vazbu na adresu (SkSezDok.CAdresy>0), tak se doplní DIČ z adresy (proměnná AdresarF.DICSK).")]
    public string A_VatIdentificationNumberSk { get; set; }
    /// <summary>
    /// Contact person name, built from surname, first name and titles. It resolves through
    /// PartnerCompany_FK to the address record, then to that record's main contact person. If the
    /// address has no main contact, nothing is taken from the link.
    /// </summary>
    [Column("A_Jmeno")]
    [Description("Kontaktní osoba (jednatel). Pokud má skladový doklad vazbu na adresu (SkSezDok.CAdresy>0), tak se doplní příjmení (AdresarL.Prijmeni), jméno (AdresarL.Jmeno) a tituly (AdresarL.TitulPred, AdrearL.TitulZa) kontaktní osoby (jednatele) z vazební adresy, kde SkSezDok.CAdresy = AdresarF.Cislo a současně AdresarF.Cislo = AdresarL.CisloFirmy a současně AdresarF.HlavKOsoba (jednatel) = AdresarL.CisloZazn.")]
    public string A_ContactPersonName { get; set; }
    
    // O -> SellerBuyer
    [Column("O_NazevOb")]
    [Description("Název dodavatele nebo odběratele. Pokud má skladový doklad vazbu na adresu (SkSezDok.CAdresy>0), tak se doplní název z obchodního jména vazební adresy (proměnná AdresarF.ObchNazev). Maximální délka řetězce - viz totéž co proměnná SkSezDok.A_Nazev.")]
    public string O_Name { get; set; }
    /// <summary>
    /// Supplier or buyer street, taken from the trade-name part of the linked address rather than
    /// from the billing part. Because of that, it can differ from A_Street for the same
    /// PartnerCompany_FK.
    /// </summary>
    [Column("O_UliceOb")]
    [Description("Ulice dodavatele nebo odběratele. Pokud má skladový doklad vazbu na adresu (SkSezDok.CAdresy>0), tak se doplní ulice z obchodního jména vazební adresy (proměnná AdresarF.ObchUlice).")]
    public string O_Street { get; set; }
    /// <summary>
    /// Supplier or buyer municipality, taken from the trade-name part of the linked address.
    /// </summary>
    [Column("O_MestoOb")]
    [Description("Město (obec) dodavatele nebo odběratele. Pokud má skladový doklad vazbu na adresu (SkSezDok.CAdresy>0), tak se doplní město (obec) z obchodního jména vazební adresy (proměnná AdresarF.ObchMisto).")]
    public string O_Municipality { get; set; }
    /// <summary>
    /// Supplier or buyer postal code, taken from the trade-name part of the linked address. It is a
    /// string for the same reason as A_PostalCode.
    /// </summary>
    [Column("O_PscOb")]
    [Description("PSČ dodavatele nebo odběratele. Pokud má skladový doklad vazbu na adresu (SkSezDok.CAdresy>0), tak se doplní PSČ z obchodního jména vazební adresy (proměnná AdresarF.ObchPsc).")]
    public string O_PostalCode { get; set; }
    /// <summary>
    /// Supplier or buyer country, taken from the trade-name part of the linked address.
    /// </summary>
    [Column("O_StatOb")]
    [Description("Stát dodavatele nebo odběratele. Pokud má skladový doklad vazbu na adresu (SkSezDok.CAdresy>0), tak se doplní stát z obchodního jména vazební adresy (proměnná AdresarF.ObchStat).")]
    public string O_Country { get; set; }
    // K -> End customer
    /// <summary>
    /// ID adresy konečného příjemce
    /// </summary>
    [Column("KonecPrij")]
    [Description("ID adresy konečného příjemce")]
    public int DeliveryCompany_FK { get; set; }
    /// <summary>
    /// End recipient name. It is filled only when DeliveryCompany_FK is greater than zero, and it
    /// comes from the branch part of that address, not from the billing or trade-name part. The
    /// stored length rule is the same as for A_Name: up to 50 characters sit in the column, and the
    /// rest of the name is kept as a memo by the application.
    /// </summary>
    [Column("K_Nazev")]
    [Description("Název konečného příjemce. Pokud má skladový doklad vazbu na adresu konečného příjemce (SkSezDok.KonecPrij>0), tak se doplní název z provozovny vazební adresy (proměnná AdresarF.Nazev). Maximální délka řetězce - viz totéž co proměnná SkSezDok.A_Nazev.")]
    public string K_Name { get; set; }
    /// <summary>
    /// End recipient street, taken from the branch part of the address referenced by
    /// DeliveryCompany_FK.
    /// </summary>
    [Column("K_Ulice")]
    [Description("Ulice konečného příjemce. Pokud má skladový doklad vazbu na adresu konečného příjemce (SkSezDok.KonecPrij>0), tak se doplní ulice z provozovny vazební adresy (proměnná AdresarF.Ulice).")]
    public string K_Street { get; set; }
    /// <summary>
    /// End recipient municipality, taken from the branch part of the address referenced by
    /// DeliveryCompany_FK.
    /// </summary>
    [Column("K_Mesto")]
    [Description("Město (obec) konečného příjemce. Pokud má skladový doklad vazbu na adresu konečného příjemce (SkSezDok.KonecPrij>0), tak se doplní město (obec) z provozovny vazební adresy (proměnná AdresarF.Misto).")]
    public string K_Municipality { get; set; }
    /// <summary>
    /// End recipient postal code, kept as a string.
    /// </summary>
    [Column("K_Psc")]
    [Description("PSČ konečného příjemce. Pokud má skladový doklad vazbu na adresu konečného příjemce (SkSezDok.KonecPrij>0), tak se doplní PSČ z provozovny vazební adresy (proměnná AdresarF.PSC).")]
    public string K_PostalCode { get; set; }
    /// <summary>
    /// End recipient country, taken from the branch part of the address referenced by
    /// DeliveryCompany_FK.
    /// </summary>
    [Column("K_Stat")]
    [Description("Stát konečného příjemce. Pokud má skladový doklad vazbu na adresu konečného příjemce (SkSezDok.KonecPrij>0), tak se doplní stát z provozovny vazební adresy (proměnná AdresarF.Stat).")]
    public string K_Country { get; set; }
    /// <summary>
    /// End recipient contact person. It resolves through DeliveryCompany_FK, independently of
    /// A_ContactPersonName, so the two can name different people.
    /// </summary>
    [Column("K_Jmeno")]
    [Description("Kontaktní osoba (jednatel) pro adresu konečného příjemce. Pokud má skladový doklad vazbu na adresu konečného příjemce (SkSezDok.KonecPrij>0), tak se doplní příjmení (AdresarL.Prijmeni), jméno (AdresarL.Jmeno) a tituly (AdresarL.TitulPred, AdresarL.TitulZa) kontaktní osoby (jednatele) z vazební adresy, kde SkSezDok.KonecPrij = AdresarF.Cislo a současně AdresarF.Cislo = AdresarL.CisloFirmy a současně AdresarF.HlavKOsoba (jednatel) = AdresarL.CisloZazn.")]
    public string K_ContactPersonName { get; set; }
    /// <summary>
    /// ID kontaktní osoby (společné pro fakturační adresu a adresu dodavatele nebo odběratele) - viz proměnná AdresarL.CisloZazn
    /// </summary>
    [Column("CKontOsoby")]
    [Description("ID kontaktní osoby (společné pro fakturační adresu a adresu dodavatele nebo odběratele) - viz proměnná AdresarL.CisloZazn")]
    public int ContactPerson_FK { get; set; }
    /// <summary>
    /// Reference to an additional branch record. It is an int, so a document with no branch stores
    /// a number here and never null.
    /// </summary>
    [Column("FL_AdresaP")]
    [Description("ID další provozovny (viz datová proměnná AdresarP.ID_AdresarP)")]
    public int Branch_FK { get; set; }
    /// <summary>
    /// Maps the Telefon column. The property name follows the column name, not the Description
    /// text.
    /// </summary>
    [Column("Telefon")]
    [Description("E-mailová adresa (Komu) na dokladu bez vazby na adresu odběratele/dodavatele")]
    public string PhoneNumber { get; set; }
    /// <summary>
    /// Maps the EMail column. The property name follows the column name, not the Description text.
    /// </summary>
    [Column("EMail")]
    [Description("Telefon na dokladu bez vazby na adresu konečného příjemce. U příjmových dokladů bez vazby na adresu dodavatele.")]
    public string Email { get; set; }
    // Issue date
    [Column("Datum")]
    [Description("Uživatelské datum vystavení dokladu")]
    public DateTime DateOfIssue { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v domácí měně u nulové sazby DPH
    /// </summary>
    [Column("Zaklad0")]
    [Description("Celková cena bez DPH za doklad v domácí měně u nulové sazby DPH")]
    public decimal TotalWithoutVatHc0 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v domácí měně u snížené sazby DPH (standardní snížené povahy)
    /// </summary>
    [Column("Zaklad5")]
    [Description("Celková cena bez DPH za doklad v domácí měně u snížené sazby DPH (standardní snížené povahy)")]
    public decimal TotalWithoutVatHc5 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v domácí měně u základní sazby DPH (standardní základní povahy)
    /// </summary>
    [Column("Zaklad22")]
    [Description("Celková cena bez DPH za doklad v domácí měně u základní sazby DPH (standardní základní povahy)")]
    public decimal TotalWithoutVatHc22 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v domácí měně u snížené sazby DPH (standardní snížené povahy)
    /// </summary>
    [Column("DPH5")]
    [Description("Částka DPH za doklad v domácí měně u snížené sazby DPH (standardní snížené povahy)")]
    public decimal TotalVatHc5 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v domácí měně u základní sazby DPH (standardní základní povahy)
    /// </summary>
    [Column("DPH22")]
    [Description("Částka DPH za doklad v domácí měně u základní sazby DPH (standardní základní povahy)")]
    public decimal TotalVatHc22 { get; set; }

    /// <summary>
    /// Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_3.
    /// </summary>
    [Column("Zaklad_3")]
    [Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_3")]
    public decimal TotalWithoutVatHc_3 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_4.
    /// </summary>
    [Column("Zaklad_4")]
    [Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_4")]
    public decimal TotalWithoutVatHc_4 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_5.
    /// </summary>
    [Column("Zaklad_5")]
    [Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_5")]
    public decimal TotalWithoutVatHc_5 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_6.
    /// </summary>
    [Column("Zaklad_6")]
    [Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_6")]
    public decimal TotalWithoutVatHc_6 { get; set; }

    /// <summary>
    /// Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_3.
    /// </summary>
    [Column("DPH_3")]
    [Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_3")]
    public decimal TotalVatHc_3 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_4.
    /// </summary>
    [Column("DPH_4")]
    [Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_4")]
    public decimal TotalVatHc_4 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_5.
    /// </summary>
    [Column("DPH_5")]
    [Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_5")]
    public decimal TotalVatHc_5 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_6.
    /// </summary>
    [Column("DPH_6")]
    [Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_6")]
    public decimal TotalVatHc_6 { get; set; }

    /// <summary>
    /// Celková cena dokladu v domácí měně po zaokrouhlení.
    /// </summary>
    [Column("Celkem")]
    [Description("Celková cena dokladu v domácí měně po zaokrouhlení")]
    public decimal TotalWithVatHc { get; set; }
    /// <summary>
    /// Sleva za doklad v %
    /// </summary>
    [Column("SlevaPol")]
    [Description("Sleva za doklad v %")]
    public decimal PercentageDiscount { get; set; }
    /// <summary>
    /// Označení číselné řady dokladu. Výchozí hodnota se doplňuje z typu skladového dokladu (proměnná SkDokTyp.CisRada).
    /// </summary>
    [Column("DRada")]
    [Description("Označení číselné řady dokladu. Výchozí hodnota se doplňuje z typu skladového dokladu (proměnná SkDokTyp.CisRada).")]
    public string NumericalSerie_FK { get; set; }
    /// <summary>
    /// Číslo (pořadí) v číselné řadě
    /// </summary>
    [Column("DCislo")]
    [Description("Číslo (pořadí) v číselné řadě")]
    public int NumericalSerieSequence { get; set; }
    /// <summary>
    /// Zkratka střediska
    /// </summary>
    [Column("Stredisko")]
    [Description("Zkratka střediska")]
    public string Centre_FK { get; set; }
    /// <summary>
    /// Zkratka zakázky
    /// </summary>
    [Column("Zakazka")]
    [Description("Zkratka zakázky")]
    public string JobOrder_FK { get; set; }
    /// <summary>
    /// Zkratka činnosti
    /// </summary>
    [Column("Cinnost")]
    [Description("Zkratka činnosti")]
    public string Operation_FK { get; set; }
    /// <summary>
    /// Poznámka na doklad. V případě dodacího listu vydaného se jedná o Dopravu / vyskladnění.
    /// </summary>
    [Column("Popis")]
    [Description("V případě dodacího listu vydaného se jedná o Dopravu / vyskladnění. V případě ostatních skladových dokladů se jedná o Poznámku.")]
    public string Note { get; set; }
    /// <summary>
    /// Jméno uživatele, který doklad vystavil
    /// </summary>
    [Column("Vystavil")]
    [Description("Jméno uživatele, který doklad vystavil")]
    public string IssuedUser { get; set; }
    /// <summary>
    /// ID pokladního dokladu, kterým byla prodejka zaúčtována. Pokud je rovno -1, tak došlo k ruční změně stavu z nezaúčtované prodejky na zaúčtovanou prodejku bez existence zúčtovacího pokladního dokladu.
    /// </summary>
    [Column("ZauctCDokl")]
    [Description("ID pokladního dokladu, kterým byla prodejka zaúčtována. Pokud je rovno -1, tak došlo k ruční změně stavu z nezaúčtované prodejky na zaúčtovanou prodejku bez existence zúčtovacího pokladního dokladu.")]
    public int CashVoucherId_FK { get; set; }
    /// <summary>
    /// Uživatelské číslo zdrojového dokladu (faktury), na základě kterého byla vytvořena hlavička (záznam) skladového dokladu.
    /// </summary>
    [Column("VyrizFaktu")]
    [Description("Uživatelské číslo zdrojového dokladu (faktury), na základě kterého byla vytvořena hlavička (záznam) skladového dokladu")]
    public string InvoiceDocumentNumber { get; set; }
    /// <summary>
    /// Text před položkami
    /// </summary>
    [Column("TextPredPo")]
    [Description("Text před položkami")]
    public string TextBeforePrices { get; set; }
    /// <summary>
    /// Text za položkami
    /// </summary>
    [Column("TextZaPol")]
    [Description("Text za položkami")]
    public string TextBehindPrices { get; set; }
    /// <summary>
    /// Document heading, stored separately from Description and Note.
    /// </summary>
    [Column("Nadpis")]
    [Description("Nadpis dokladu")]
    public string DocumentTitle { get; set; }
    /// <summary>
    /// Zaokrouhlování DPH - řád. Přebírá se z typu skladového dokladu (SkDokTyp.ZaokDPH), při neexistenci typu dokladu se přebírá z konfigurace účetního roku.
    /// </summary>
    [Column("SizDecDPH")]
    [Description("Zaokrouhlování DPH - řád. Přebírá se z typu skladového dokladu (SkDokTyp.ZaokDPH), při neexistenci typu dokladu se přebírá z konfigurace účetního roku.")]
    public int VatRoundingSystem { get; set; }
    /// <summary>
    /// Zaokrouhlování DPH - způsob. Přebírá se z typu skladového dokladu (SkDokTyp.SpusobZdph), při neexistenci typu dokladu se přebírá z konfigurace účetního roku.
    /// </summary>
    [Column("SpusobZdph")]
    [Description("Zaokrouhlování DPH - způsob. Přebírá se z typu skladového dokladu (SkDokTyp.SpusobZdph), při neexistenci typu dokladu se přebírá z konfigurace účetního roku.")]
    public string VatRoundingMode { get; set; }
    /// <summary>
    /// Zaokrouhlování ceny celkem - řád. Přebírá se z typu skladového dokladu (SkDokTyp.ZaokCelkem), při neexistenci typu dokladu se přebírá z konfigurace účetního roku.
    /// </summary>
    [Column("SizDecCelk")]
    [Description("Zaokrouhlování ceny celkem - řád. Přebírá se z typu skladového dokladu (SkDokTyp.ZaokCelkem), při neexistenci typu dokladu se přebírá z konfigurace účetního roku.")]
    public int TotalRoundingSystem { get; set; }
    /// <summary>
    /// Zaokrouhlování ceny celkem - způsob. Přebírá se z typu skladového dokladu (SkDokTyp.SpusobZClk), při neexistenci typu dokladu se přebírá z konfigurace účetního roku.
    /// </summary>
    [Column("SpusobZclk")]
    [Description("Zaokrouhlování ceny celkem - způsob. Přebírá se z typu skladového dokladu (SkDokTyp.SpusobZClk), při neexistenci typu dokladu se přebírá z konfigurace účetního roku.")]
    public string TotalRoundingMode { get; set; }
    /// <summary>
    /// Pokud byla hlavička skladového dokladu (tj. záznam v tabulce SkSezDok) vygenerována na základě faktury přijaté (SkSezDok.DSkamaPohy=P) nebo faktury vydané (SkSezDok.DSkamaPohy=V), tak hodnota proměnné je rovna ID faktury (proměnná PFaktury.Cislo resp. VFaktury.Cislo). V opačném případě, kdy skladový doklad vzniká nezávisle na fakturaci, je rovna nule.
    /// </summary>
    [Column("CFaktury")]
    [Description("Pokud byla hlavička skladového dokladu (tj. záznam v tabulce SkSezDok) vygenerována na základě faktury přijaté (SkSezDok.DSkamaPohy=P) nebo faktury vydané (SkSezDok.DSkamaPohy=V), tak hodnota proměnné je rovna ID faktury (proměnná PFaktury.Cislo resp. VFaktury.Cislo). V opačném případě, kdy skladový doklad vzniká nezávisle na fakturaci, je rovna nule.")]
    public int InvoiceId { get; set; }
    /// <summary>
    /// Proměnná určuje, zda byla hlavička skladového dokladu vygenerována na základě faktury či nikoliv. Pokud hlavička skladového dokladu vznikla na základě faktury, tak ID faktury je uloženo v proměnné SkSezDok.CFaktury.
    /// </summary>
    [Column("DSkamaPohy")]
    [Description("Proměnná určuje, zda byla hlavička skladového dokladu vygenerována na základě faktury či nikoliv. Pokud hlavička skladového dokladu vznikla na základě faktury, tak ID faktury je uloženo v proměnné SkSezDok.CFaktury.")]
    public string DocumentSource { get; set; }
    /// <summary>
    /// Zkratka typu skladového dokladu (proměnná SkDokTyp.Zkratka)
    /// </summary>
    [Column("ZkratTypuD")]
    [Description("Zkratka typu skladového dokladu (proměnná SkDokTyp.Zkratka)")]
    public string DocumentType { get; set; }
    /// <summary>
    /// Celková pořizovací cena dokladu, která je rovna sumě pořizovacích cen ze všech skladových pohybů (SkSezPoh.Cena) majících vazbu na doklad. Výjimku tvoří dva doklady – převodky a výrobky. Jelikož se u převodek generují pro jednu položku jednak skladové pohyby pro výdej a dále jeden skladový pohyb pro příjem, tak se do sumy pořizovací ceny dokladu započítávají pouze skladové pohyby pro výdej nebo skladový pohyb pro příjem. U výrobek je hodnota této proměnné rovna sumě pořizovacích cen komponent.
    /// </summary>
    [Column("PorizCena")]
    [Description("Celková pořizovací cena dokladu, která je rovna sumě pořizovacích cen ze všech skladových pohybů (SkSezPoh.Cena) majících vazbu na doklad. Výjimku tvoří dva doklady – převodky a výrobky. Jelikož se u převodek generují pro jednu položku jednak skladové pohyby pro výdej a dále jeden skladový pohyb pro příjem, tak se do sumy pořizovací ceny dokladu započítávají pouze skladové pohyby pro výdej nebo skladový pohyb pro příjem.U výrobek je hodnota této proměnné rovna sumě pořizovacích cen komponent.")]
    public decimal TotalPurchasePrice { get; set; }
    /// <summary>
    /// Hodnota proměnné je rovna sumě pořizovacích cen výrobků (SkSezPoh.Cena) obsažených ve výrobce.
    /// </summary>
    [Column("PorCenVyr")]
    [Description("Hodnota proměnné je rovna sumě pořizovacích cen výrobků (SkSezPoh.Cena) obsažených ve výrobce.")]
    public decimal TotalPurchasePriceProduction { get; set; }
    /// <summary>
    /// Popis dokladu
    /// </summary>
    [Column("PopisX")]
    [Description("Popis dokladu")]
    public string Description { get; set; }
    /// <summary>
    /// Způsob, jakým byl doklad zaúčtovaný přes fiskální modul.
    /// </summary>
    [Column("TypFisDok")]
    [Description("Způsob, jakým byl doklad zaúčtovaný přes fiskální modul.")]
    public int FiscalType { get; set; }
    /// <summary>
    /// Ano = doklad byl zaúčtovaný přes fiskální modul
    /// </summary>
    [Column("Fiskal")]
    [Description("Ano = doklad byl zaúčtovaný přes fiskální modul")]
    public bool IsFiscal { get; set; }
    /// <summary>
    /// ID fiskálního dokladu, kterým byl doklad zaúčtován. Pokud je rovno -1, tak došlo k ruční změně stavu z nezaúčtovaného dokladu na zaúčtovaný doklad bez existence zúčtovacího fiskálního dokladu.
    /// </summary>
    [Column("FisDoklad")]
    [Description("ID fiskálního dokladu, kterým byl doklad zaúčtován. Pokud je rovno -1, tak došlo k ruční změně stavu z nezaúčtovaného dokladu na zaúčtovaný doklad bez existence zúčtovacího fiskálního dokladu.")]
    public int FiscalDocumentId { get; set; }
    /// <summary>
    /// Maps the FisUzav column as an int.
    /// </summary>
    [Column("FisUzav")]
    [Description("Hodnoty:")]
    public int FiscalDeadline { get; set; }
    /// <summary>
    /// Celková cena včetně DPH na fiskálním dokladu..
    /// </summary>
    [Column("FisCenaSDP")]
    [Description("Celková cena včetně DPH na fiskálním dokladu")]
    public decimal FiscalTotalWithVat { get; set; }
    /// <summary>
    /// Datum skladového pohybu
    /// </summary>
    [Column("DatSkPoh")]
    [Description("Datum skladového pohybu")]
    public DateTime DateOfStockMovement { get; set; }
    
    /// <summary>
    /// Procento snížené sazby DPH na cenovém panelu dokladu
    /// </summary>
    [Column("SazbaDPH1")]
    [Description("Procento snížené sazby DPH na cenovém panelu dokladu")]
    public decimal VatRate1 { get; set; }
    /// <summary>
    /// Procento základní sazby DPH na cenovém panelu dokladu
    /// </summary>
    [Column("SazbaDPH2")]
    [Description("Procento základní sazby DPH na cenovém panelu dokladu")]
    public decimal VatRate2 { get; set; }
    /// <summary>
    /// Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_3
    /// </summary>
    [Column("SazbaDPH3")]
    [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_3")]
    public decimal VatRate3 { get; set; }
    /// <summary>
    /// Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_4
    /// </summary>
    [Column("SazbaDPH4")]
    [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_4")]
    public decimal VatRate4 { get; set; }
    /// <summary>
    /// Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_5
    /// </summary>
    [Column("SazbaDPH5")]
    [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_5")]
    public decimal VatRate5 { get; set; }
    /// <summary>
    /// Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_6
    /// </summary>
    [Column("SazbaDPH6")]
    [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_6")]
    public decimal VatRate6 { get; set; }
    /// <summary>
    /// Ano = doklad je uzamčen uživatelským zámkem
    /// </summary>
    [Column("Uzamceni")]
    [Description("Ano = doklad je uzamčen uživatelským zámkem")]
    public bool IsLock { get; set; }
    /// <summary>
    /// Uživatelské číslo pokladního dokladu, kterým byla prodejka zaúčtována.
    /// </summary>
    [Column("CPoklDok")]
    [Description("Uživatelské číslo pokladního dokladu, kterým byla prodejka zaúčtována.")]
    public string CashVoucherNumber { get; set; }
    /// <summary>
    /// Číslo přijatého dokladu
    /// </summary>
    [Column("PrimDoklad")]
    [Description("Číslo přijatého dokladu")]
    public string ReceivedDocumentNumber { get; set; }
    /// <summary>
    /// Párovací symbol.
    /// </summary>
    [Column("ParSymbol")]
    [Description("Párovací symbol")]
    public string PairingSymbol { get; set; }
    /// <summary>
    /// Uživatelský (čárový) kód.
    /// </summary>
    [Column("BarCode")]
    [Description("Uživatelský (čárový) kód")]
    public string BarCode { get; set; }
    /// <summary>
    /// Systémové datum poslední změny dokladu.
    /// </summary>
    [Column("DatPor")]
    [Description("Systémové datum poslední změny dokladu")]
    public DateTime LastChangeDate { get; set; }
    /// <summary>
    /// Systémový čas poslední změny dokladu.
    /// </summary>
    [Column("TimPor")]
    [Description("Systémový čas poslední změny dokladu")]
    public TimeSpan LastChangeTime { get; set; }
    /// <summary>
    /// Povaha transakce.
    /// </summary>
    [Column("TypTrans")]
    [Description("Povaha transakce")]
    public string TransactionType { get; set; }
    /// <summary>
    /// Dodací podmínky.
    /// </summary>
    [Column("DodaciPodm")]
    [Description("Dodací podmínky")]
    public string DeliveryTerm { get; set; }
    /// <summary>
    /// Druh dopravy.
    /// </summary>
    [Column("DruhDopr")]
    [Description("Druh dopravy")]
    public string TypeOfTransport { get; set; }
    /// <summary>
    /// Stát odeslání nebo stát určení pro potřeby Intrastatu.
    /// </summary>
    [Column("StOdeslUrc")]
    [Description("Stát odeslání nebo stát určení pro potřeby Intrastatu.")]
    public string DestinationDispatchCountry_FK { get; set; }
    /// <summary>
    /// Odběratel bez DIČ (pouze SK verze).
    /// </summary>
    [Column("IstatKodOd")]
    [Description("Odběratel bez DIČ (pouze SK verze)")]
    public int WithoutVatIdentificationNumber { get; set; }
    /// <summary>
    /// Jiné DIČ odběratele. Slouží k vykazování DIČ ve výkazu Intratstat, má přednost před DIČ uvedeným na adrese dokladu..
    /// </summary>
    [Column("IstatDIC")]
    [Description("Jiné DIČ odběratele. Slouží k vykazování DIČ ve výkazu Intratstat, má přednost před DIČ uvedeným na adrese dokladu.")]
    public string DifferentVatIdentificationNumber { get; set; }
    /// <summary>
    /// Doprava tuzemsko.
    /// </summary>
    [Column("DopravTuz")]
    [Description("Doprava tuzemsko")]
    public decimal DomesticTransport { get; set; }
    /// <summary>
    /// Doprava zahraničí.
    /// </summary>
    [Column("DopravZahr")]
    [Description("Doprava zahraničí")]
    public decimal ForeignTransport { get; set; }
    /// <summary>
    /// Datum pro intrastat.
    /// </summary>
    [Column("DatumITS")]
    [Description("Datum pro intrastat")]
    public DateTime DateOfIntrastat { get; set; }
    /// <summary>
    /// Přepravce – zkratka (viz proměnná Exped.Zkrat).
    /// </summary>
    [Column("Prepravce")]
    [Description("Přepravce – zkratka (viz proměnná Exped.Zkrat)")]
    public string Shipping_FK { get; set; }
    /// <summary>
    /// Typ zásilky – zkratka (viz proměnná ExpTypy.Zkrat).
    /// </summary>
    [Column("TypZasilky")]
    [Description("Typ zásilky – zkratka (viz proměnná ExpTypy.Zkrat)")]
    public string ShippingType_FK { get; set; }
    /// <summary>
    /// Pojištění na – částka (pouze SK verze).
    /// </summary>
    [Column("ExpPojist")]
    [Description("Pojištění na – částka (pouze SK verze)")]
    public decimal Insured { get; set; }
    /// <summary>
    /// Výplatné – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 1) (pouze SK verze).
    /// </summary>
    [Column("Vyplatne")]
    [Description("Výplatné – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 1) (pouze SK verze)")]
    public string ShippingPayroll_FK { get; set; }
    /// <summary>
    /// Úhrada dobírky – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 2) (pouze SK verze).
    /// </summary>
    [Column("UhrDobirky")]
    [Description("Úhrada dobírky – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 2) (pouze SK verze)")]
    public string ShippingPayment_FK { get; set; }
    /// <summary>
    /// Třída – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 3) (pouze SK verze)
    /// </summary>
    [Column("Trida")]
    [Description("Třída – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 3) (pouze SK verze)")]
    public string ShippingClass_FK { get; set; }
    /// <summary>
    /// Služby – seznam zkratek odddělených středníkem (viz proměnná ExpDoplU.Zkrat, kde Typ = 4 (pouze SK verze).
    /// </summary>
    [Column("Sluzby")]
    [Description("Služby – seznam zkratek odddělených středníkem (viz proměnná ExpDoplU.Zkrat, kde Typ = 4) (pouze SK verze)")]
    public string ShippingListServices_FKs { get; set; }
    /// <summary>
    /// Kód státu MOSS. Stát MOSS společně s rozhodným datem dokladu určuje sazby DPH použité na dokladu (viz databáze UcDPHObd.dat).
    /// </summary>
    [Column("StatMOSS")]
    [Description("Kód státu MOSS. Stát MOSS společně s rozhodným datem dokladu určuje sazby DPH použité na dokladu (viz databáze UcDPHObd.dat).")]
    public string OssCountry_FK { get; set; }
    /// <summary>
    /// Proměnná určuje, zda se jedná o nezaúčtovaný doklad, který se standardně účtuje.
    /// </summary>
    [Column("Neuctovat")]
    [Description("Proměnná určuje, zda se jedná o nezaúčtovaný doklad, který se standardně účtuje.")]
    public bool IsNotAccounting { get; set; }
    /// <summary>
    /// Kód cizí měny, ve které byl skladový doklad pořízen. Při existenci cizí měny na dokladu je rovno hodnotě vazební proměnné Meny.Kod.
    /// </summary>
    [Column("Mena")]
    [Description("Kód cizí měny, ve které byl skladový doklad pořízen. Při existenci cizí měny na dokladu je rovno hodnotě vazební proměnné Meny.Kod.")]
    public string Currency_FK { get; set; }
    /// <summary>
    /// Množství cizí měny vzhledem k hodnotě kurzu
    /// </summary>
    [Column("PocetJedn")]
    [Description("Množství cizí měny vzhledem k hodnotě kurzu")]
    public int ExchangeRateAmount { get; set; }
    /// <summary>
    /// Hodnota kurzu domácí měny vůči definovanému množství (SkSezDok.PocetJedn) cizí měny
    /// </summary>
    [Column("Kurs")]
    [Description("Hodnota kurzu domácí měny vůči definovanému množství (SkSezDok.PocetJedn) cizí měny")]
    public decimal ExchangeRate { get; set; }
    /// <summary>
    /// Celková cena včetně DPH za doklad v měně dokladu
    /// </summary>
    [Column("ValutKUhr")]
    [Description("Celková cena včetně DPH za doklad v měně dokladu")]
    public decimal TotalWithVat { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v měně dokladu u nulové sazby DPH
    /// </summary>
    [Column("ValutyZak0")]
    [Description("Celková cena bez DPH za doklad v měně dokladu u nulové sazby DPH")]
    public decimal TotalWithoutVat0 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v měně dokladu u snížené sazby DPH (standardní snížené povahy)
    /// </summary>
    [Column("ValutyZak1")]
    [Description("Celková cena bez DPH za doklad v měně dokladu u snížené sazby DPH (standardní snížené povahy)")]
    public decimal TotalWithoutVat1 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v měně dokladu u základní sazby DPH (standardní základní povahy)
    /// </summary>
    [Column("ValutyZak2")]
    [Description("Celková cena bez DPH za doklad v měně dokladu u základní sazby DPH (standardní základní povahy)")]
    public decimal TotalWithoutVat2 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_3.
    /// </summary>
    [Column("ValutyZak3")]
    [Description("Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_3")]
    public decimal TotalWithoutVat3 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_4.
    /// </summary>
    [Column("ValutyZak4")]
    [Description("Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_4")]
    public decimal TotalWithoutVat4 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_5.
    /// </summary>
    [Column("ValutyZak5")]
    [Description("Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_5")]
    public decimal TotalWithoutVat5 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_6.
    /// </summary>
    [Column("ValutyZak6")]
    [Description("Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_6")]
    public decimal TotalWithoutVat6 { get; set; }

    /// <summary>
    /// Částka DPH za doklad v měně dokladu u snížené sazby DPH (standardní snížené povahy)
    /// </summary>
    [Column("ValutyDPH1")]
    [Description("Částka DPH za doklad v měně dokladu u snížené sazby DPH (standardní snížené povahy)")]
    public decimal TotalVat1 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v měně dokladu u základní sazby DPH (standardní základní povahy)
    /// </summary>
    [Column("ValutyDPH2")]
    [Description("Částka DPH za doklad v měně dokladu u základní sazby DPH (standardní základní povahy)")]
    public decimal TotalVat2 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_3.
    /// </summary>
    [Column("ValutyDPH3")]
    [Description("Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_3")]
    public decimal TotalVat3 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_4.
    /// </summary>
    [Column("ValutyDPH4")]
    [Description("Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_4")]
    public decimal TotalVat4 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_5.
    /// </summary>
    [Column("ValutyDPH5")]
    [Description("Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_5")]
    public decimal TotalVat5 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_6.
    /// </summary>
    [Column("ValutyDPH6")]
    [Description("Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_6")]
    public decimal TotalVat6 { get; set; }
    /// <summary>
    /// Variabilní symbol
    /// </summary>
    [Column("VarSymbol")]
    [Description("Variabilní symbol")]
    public string VariableSymbol { get; set; }
    /// <summary>
    /// Jedinečný identifikátor agendy iDokladu, ze které byla prodejka stažena.
    /// </summary>
    [Column("iDoklAgend")]
    [Description("Jedinečný identifikátor agendy iDokladu, ze které byla prodejka stažena")]
    public int IdokladAgenda { get; set; }
    /// <summary>
    /// Jedinečný identifikátor prodejky v iDokladu.
    /// </summary>
    [Column("iDokladID")]
    [Description("Jedinečný identifikátor prodejky v iDokladu")]
    public int IdokladDocumentId { get; set; }
    /// <summary>
    /// GUID dokladu
    /// </summary>
    [Column("GUID")]
    [Description("GUID dokladu")]
    public string Guid { get; set; }
    /// <summary>
    /// Příznak odeslání dokladu do fiskálního modulu (pouze SK verze)
    /// </summary>
    [Column("FisOdoslat")]
    [Description("Příznak odeslání dokladu do fiskálního modulu (pouze SK verze)")]
    public bool IsSentToFiscal { get; set; }
}
