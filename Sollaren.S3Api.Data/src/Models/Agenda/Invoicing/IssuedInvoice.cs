/*
 * Maps one row of the VFaktury table of issued invoices onto flat auto-properties through
 * data-annotation Table and Column attributes. A Description attribute on the class and on each
 * property carries the field's meaning in Czech. The class holds data only: it has no methods,
 * validation or navigation properties. Every related record therefore appears as a plain key
 * value, and every total is a stored column rather than something computed here. The properties
 * fall into groups: customer, final recipient and supplier addresses, dates, payment symbols, VAT
 * slots in home and document currency, shipping details and internet shop links.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.S3Api.Data.Models.Agenda.Invoicing
{
	/// <summary>
	/// The Column strings, not the property names, decide which columns are read and written.
	/// Renaming a property leaves its mapping unchanged, while editing a Column string points the
	/// property at a different column.
	/// </summary>
	[Table("VFaktury")]
	[Description("Faktury vydané")]
	public class IssuedInvoice
	{
		/// <summary>
		/// Mapped to Cislo, which its description calls the document's row number. As a
		/// non-nullable int it holds 0 on a new instance until a value is assigned.
		/// </summary>
		[Column("Cislo")]
		[Description("ID dokladu (číslo řádku)")]
		public int Id
		{
			get; set;
		}

		/// <summary>
		/// Year of the agenda, per its description. It is a separate int beside Id, and no
		/// attribute in this class combines the two into one key.
		/// </summary>
		[Column("Year")]
		[Description("Rok agendy")]
		public int Year
		{
			get; set;
		}

		/// <summary>
		/// User-facing document number kept as a string. It is distinct from the numeric Id and
		/// from RegistrationNumber, whose description ties it to the VAT control statement.
		/// </summary>
		[Column("Doklad")]
		[Description("Uživatelské číslo dokladu")]
		public string DocumentNumber
		{
			get; set;
		}

		[Column("EvCisDokl")]
		[Description("Evidenční číslo pro Kontrolní hlášení DPH")]
		public string RegistrationNumber
		{
			get; set;
		}

		[Column("GUID")]
		[Description("GUID dokladu")]
		public string Guid
		{
			get; set;
		}

		/// <summary>
		/// A plain int whose description names three states: cancelled, cancelling, or not affected
		/// by cancellation. Nothing in this class limits it to those states or says which number
		/// stands for which.
		/// </summary>
		[Column("Storno")]
		[Description("Proměnná určuje, zda se jedná o stornovaný nebo stornující doklad nebo doklad bez vlivu storna")]
		public int Cancel
		{
			get; set;
		}

		/// <summary>
		/// Code of the numbering series. Together with NumericalSerieSequence it gives the
		/// document's position within that series.
		/// </summary>
		[Column("Rada")]
		[Description("Označení číselné řady dokladu")]
		public string NumericalSerie_FK
		{
			get; set;
		}

		[Column("CisRada")]
		[Description("Číslo (pořadí) v číselné řadě")]
		public int NumericalSerieSequence
		{
			get; set;
		}

		/// <summary>
		/// Number of the final document that settles this invoice (cash, bank or internal), per its
		/// description. It is stored as text, not as a key to that document.
		/// </summary>
		[Column("UDoklad")]
		[Description("Uživatelské číslo finálního hradicího dokladu (pokladní, bankovní nebo interní doklad)")]
		public string PaymentDocumentNumber
		{
			get; set;
		}

		[Column("Popis")]
		[Description("Popis dokladu")]
		public string Description
		{
			get; set;
		}

		/// <summary>
		/// Key of the customer's address record. The descriptions of the O_ text columns below say
		/// they are filled from that record when this value is greater than 0; at 0 they stand on
		/// their own. This class does no such copying itself.
		/// </summary>
		[Column("Odberatel")]
		[Description("ID adresy odběratele a jeho fakturační adresy")]
		public int Company_O_FK
		{
			get; set;
		}

		/// <summary>
		/// The description caps this column at 50 characters and keeps any overflow in a separate
		/// memo handled at application level. This property maps only the column and neither checks
		/// nor splits the length. Code that writes longer names has to respect that limit itself.
		/// The descriptions of Name_O_Ob, Name_K, Name_D and Name_D_Ob refer back to the same rule.
		/// </summary>
		[Column("O_Nazev")]
		[Description("Fakturační adresa odběratele - název. Pokud má faktura vazbu na adresu odběratele (VFaktury.Odberatel>0), tak se doplní název z vazební fakturační adresy (proměnná AdresarF.FaktNazev). Při editaci je možné vložit i delší řetězec než je maximální délka této proměnné (50 znaků). Zbytek řetězce (nad 50 znaků) je uložen ve formě poznámky v souboru VFaktury.mdt. Délka názvu je tedy ve skutečnosti omezena možností memo položky BF-báze. Uložení dlouhého názvu adresy je řešeno výhradně na aplikační úrovni.")]
		public string Name_O
		{
			get; set;
		}

		[Column("O_Ulice")]
		[Description("Fakturační adresa odběratele - ulice. Pokud má faktura vazbu na adresu odběratele (VFaktury.Odberatel>0), tak se doplní ulice z vazební fakturační adresy (proměnná AdresarF.FaktUlice).")]
		public string Street_O
		{
			get; set;
		}

		[Column("O_Mesto")]
		[Description("Fakturační adresa odběratele - město (obec). Pokud má faktura vazbu na adresu odběratele (VFaktury.Odberatel>0), tak se doplní město (obec) z vazební fakturační adresy (proměnná AdresarF.FaktMisto).")]
		public string Municipality_O
		{
			get; set;
		}

		[Column("O_Psc")]
		[Description("Fakturační adresa odběratele - PSČ. Pokud má faktura vazbu na adresu odběratele (VFaktury.Odberatel>0), tak se doplní PSČ z vazební fakturační adresy (proměnná AdresarF.FaktPsc).")]
		public string PostalCode_O
		{
			get; set;
		}

		[Column("O_Stat")]
		[Description("Fakturační adresa odběratele - stát. Pokud má faktura vazbu na adresu odběratele (VFaktury.Odberatel>0), tak se doplní stát z vazební fakturační adresy (proměnná AdresarF.FaktStat).")]
		public string Country_O
		{
			get; set;
		}

		[Column("O_ICO")]
		[Description("IČ odběratele. Pokud má faktura vazbu na adresu odběratele (VFaktury.Odberatel>0), tak se doplní IČ z adresy odběratele (proměnná AdresarF.ICO).")]
		public string IdentificationNumber_O
		{
			get; set;
		}

		[Column("O_DIC")]
		[Description("DIČ / IČ DPH odběratele. Pokud má faktura vazbu na adresu odběratele (VFaktury.Odberatel>0), tak se doplní DIČ z adresy odběratele (proměnná AdresarF.DIC).")]
		public string VatIdentificationNumber_O
		{
			get; set;
		}

		/// <summary>
		/// Slovak-version tax number, kept in its own column beside VatIdentificationNumber_O. Per
		/// the descriptions, both are copied from the linked address when Company_O_FK is above 0.
		/// </summary>
		[Column("O_DICSK")]
		[Description("DIČ odběratele v SK verzi. Pokud má faktura vazbu na adresu odběratele (VFaktury.Odberatel>0), tak se doplní DIČ z adresy odběratele (proměnná AdresarF.DICSK).")]
		public string VatIdentificationNumberSk_O
		{
			get; set;
		}

		/// <summary>
		/// Per its description, this is built from the surname, first name and titles of the main
		/// contact person reached through the linked address. It is stored as one string, so the
		/// parts cannot be read back separately from this property.
		/// </summary>
		[Column("O_Jmeno")]
		[Description("Odběratel - kontaktní osoba. Pokud má faktura vazbu na adresu odběratele (VFaktury.Odberatel>0), tak se doplní příjmení (AdresarL.Prijmeni), jméno (AdresarL.Jmeno) a tituly (AdresarL.TitulPred, AdrearL.TitulZa) kontaktní osoby (jednatele) z vazební adresy, kde VFaktury.Odberatel = AdresarF.Cislo a současně AdresarF.Cislo = AdresarL.CisloFirmy a současně AdresarF.HlavKOsoba (jednatel) = AdresarL.CisloZazn.")]
		public string ContactPersonName_O
		{
			get; set;
		}

		/// <summary>
		/// The properties ending in _Ob map to the columns ending in Ob and hold the customer's
		/// trade-name address, apart from the billing address in the plain O_ properties. Only this
		/// name's description says it is taken from the linked address.
		/// </summary>
		[Column("O_NazevOb")]
		[Description("Odběratel - název. Pokud má faktura vazbu na adresu odběratele (VFaktury.Odberatel>0), tak se doplní název z obchodního jména vazební adresy (proměnná AdresarF.ObchNazev). Maximální délka řetězce - viz totéž co proměnná VFaktury.O_Nazev.")]
		public string Name_O_Ob
		{
			get; set;
		}

		[Column("O_UliceOb")]
		[Description("Odběratel - ulice")]
		public string Street_O_Ob
		{
			get; set;
		}

		[Column("O_MestoOb")]
		[Description("Odběratel - obec (město)")]
		public string Municipality_O_Ob
		{
			get; set;
		}

		[Column("O_PscOb")]
		[Description("Odběratel - psč")]
		public string PostalCode_O_Ob
		{
			get; set;
		}

		[Column("O_StatOb")]
		[Description("Odběratel - stát")]
		public string Country_O_Ob
		{
			get; set;
		}

		/// <summary>
		/// Key of the final recipient's address record. The K_ text properties that follow store
		/// that recipient's name, address and contact as strings. Branch_K_FK further down picks
		/// one of the recipient's premises.
		/// </summary>
		[Column("KonecPrij")]
		[Description("ID adresy konečného příjemce")]
		public int Company_K_FK
		{
			get; set;
		}

		[Column("K_Nazev")]
		[Description("Konečný příjemce odběratele - názevmaximální délka řetězce - viz totéž co proměnná VFaktury.O_Nazev")]
		public string Name_K
		{
			get; set;
		}

		[Column("K_Ulice")]
		[Description("Konečný příjemce odběratele - ulice")]
		public string Street_K
		{
			get; set;
		}

		[Column("K_Mesto")]
		[Description("Konečný příjemce odběratele - město (obec)")]
		public string Municipality_K
		{
			get; set;
		}

		[Column("K_Psc")]
		[Description("Konečný příjemce odběratele - psč")]
		public string PostalCode_K
		{
			get; set;
		}

		[Column("K_Stat")]
		[Description("Konečný příjemce odběratele - stát")]
		public string Country_K
		{
			get; set;
		}

		[Column("K_Jmeno")]
		[Description("Konečný příjemce odběratele - kontaktní osoba")]
		public string ContactPersonName_K
		{
			get; set;
		}

		/// <summary>
		/// Start of the supplier block. The D_ properties store the supplier's billing address,
		/// phone, fax, mobile, e-mail, web and tax numbers directly on the invoice, with no key to
		/// a supplier record in this class.
		/// </summary>
		[Column("D_Nazev")]
		[Description("Fakturační adresa dodavatele - názevmaximální délka řetězce - viz totéž co proměnná VFaktury.O_Nazev")]
		public string Name_D
		{
			get; set;
		}

		[Column("D_Ulice")]
		[Description("Fakturační adresa dodavatele - ulice")]
		public string Street_D
		{
			get; set;
		}

		[Column("D_Mesto")]
		[Description("Fakturační adresa dodavatele - město (obec)")]
		public string Municipality_D
		{
			get; set;
		}

		[Column("D_Psc")]
		[Description("Fakturační adresa dodavatele - psč")]
		public string PostalCode_D
		{
			get; set;
		}

		[Column("D_Stat")]
		[Description("Fakturační adresa dodavatele - stát")]
		public string Country_D
		{
			get; set;
		}

		/// <summary>
		/// Phone and fax are each split into prefix, number and extension columns, and mobile into
		/// prefix and number only. A full number is therefore built by joining the parts in that
		/// order.
		/// </summary>
		[Column("D_TelPred")]
		[Description("Dodavatel - telefon - předvolba")]
		public string PhonePrefix_D
		{
			get; set;
		}

		[Column("D_TelCislo")]
		[Description("Dodavatel - telefon - číslo")]
		public string PhoneNumber_D
		{
			get; set;
		}

		[Column("D_TelKlap")]
		[Description("Dodavatel - telefon - klapka")]
		public string PhoneClapper_D
		{
			get; set;
		}

		[Column("D_FaxPred")]
		[Description("Dodavatel - fax - předvolba")]
		public string FaxPrefix_D
		{
			get; set;
		}

		[Column("D_FaxCislo")]
		[Description("Dodavatel - fax - číslo")]
		public string FaxNumber_D
		{
			get; set;
		}

		[Column("D_FaxKlap")]
		[Description("Dodavatel - fax - klapka")]
		public string FaxClapper_D
		{
			get; set;
		}

		[Column("D_MobilPre")]
		[Description("Dodavatel - mobil - předvolba")]
		public string MobilePrefix_D
		{
			get; set;
		}

		[Column("D_MobilCis")]
		[Description("Dodavatel - mobil - číslo")]
		public string MobileNumber_D
		{
			get; set;
		}

		[Column("D_EMail")]
		[Description("Dodavatel - e-mail")]
		public string Email_D
		{
			get; set;
		}

		[Column("D_WWW")]
		[Description("Dodavatel - www")]
		public string Www_D
		{
			get; set;
		}

		[Column("D_ICO")]
		[Description("Dodavatel - IČ")]
		public string IdentificationNumber_D
		{
			get; set;
		}

		[Column("D_DIC")]
		[Description("Dodavatel - DIČ / IČ DPH")]
		public string VatIdentificationNumber_D
		{
			get; set;
		}

		[Column("D_DanIC")]
		[Description("Dodavatel - DIČ v SK verzi")]
		public string VatIdentificationNumberSk_D
		{
			get; set;
		}

		/// <summary>
		/// Second supplier address block mapped to the Ob columns, stored apart from the billing
		/// block above.
		/// </summary>
		[Column("D_NazevOb")]
		[Description("Dodavatel - názevmaximální délka řetězce - viz totéž co proměnná VFaktury.O_Nazev")]
		public string Name_D_Ob
		{
			get; set;
		}

		[Column("D_UliceOb")]
		[Description("Dodavatel - ulice")]
		public string Street_D_Ob
		{
			get; set;
		}

		[Column("D_MestoOb")]
		[Description("Dodavatel - obec (město)")]
		public string Municipality_D_Ob
		{
			get; set;
		}

		[Column("D_PscOb")]
		[Description("Dodavatel - psč")]
		public string PostalCode_D_Ob
		{
			get; set;
		}

		[Column("D_StatOb")]
		[Description("Dodavatel - stát")]
		public string Country_D_Ob
		{
			get; set;
		}

		/// <summary>
		/// Key of the customer's contact person record, per its description. It is a separate int
		/// from the text in ContactPersonName_O, and nothing here updates one from the other.
		/// </summary>
		[Column("KontOsoba")]
		[Description("ID kontaktní osoby odběratele - viz proměnná AdresarL.CisloZazn")]
		public int ContactPerson_O_FK
		{
			get; set;
		}

		/// <summary>
		/// Per its description, the id of one premises of the final recipient, to be read together
		/// with Company_K_FK.
		/// </summary>
		[Column("FL_AdresaP")]
		[Description("ID provozovny konečného příjemce (viz datová proměnná AdresarP.ID_AdresarP)")]
		public int Branch_K_FK
		{
			get; set;
		}

		/// <summary>
		/// Phone and e-mail stored on the document itself. Their descriptions say these have no
		/// link to the recipient or customer address records.
		/// </summary>
		[Column("Telefon")]
		[Description("Telefon na dokladu bez vazby na adresu konečného příjemce")]
		public string PhoneNumber
		{
			get; set;
		}

		[Column("EMail")]
		[Description("E-mailová adresa (Komu) na dokladu bez vazby na adresu odběratele")]
		public string Email
		{
			get; set;
		}

		/// <summary>
		/// The dates from here on are non-nullable DateTime values, so an unset date cannot be
		/// null. A new instance holds DateTime.MinValue, and this class does not decide which value
		/// marks an empty date in stored rows.
		/// </summary>
		[Column("Vystaveno")]
		[Description("Datum vystavení")]
		public DateTime DateOfIssue
		{
			get; set;
		}

		[Column("DatUcPr")]
		[Description("Datum účetního případu")]
		public DateTime DateOfAccountingEvent
		{
			get; set;
		}

		[Column("PlnenoDPH")]
		[Description("Datum plnění DPH")]
		public DateTime DateOfTaxing
		{
			get; set;
		}

		[Column("Splatno")]
		[Description("Datum splatnosti")]
		public DateTime DateOfMaturity
		{
			get; set;
		}

		[Column("Uhrazeno")]
		[Description("Datum uhrazení")]
		public DateTime DateOfPayment
		{
			get; set;
		}

		/// <summary>
		/// This property maps the Doruceno column, whose description names it the date VAT is
		/// claimed.
		/// </summary>
		[Column("Doruceno")]
		[Description("Datum uplatnění DPH")]
		public DateTime DateOfVatApplication
		{
			get; set;
		}

		[Column("KonstSym")]
		[Description("Konstantní symbol")]
		public string ConstantSymbol_FK
		{
			get; set;
		}

		[Column("KodDPH")]
		[Description("Členění DPH")]
		public string VatClassification_FK
		{
			get; set;
		}

		/// <summary>
		/// Flags a simplified tax receipt. It is stored independently of VatClassification_FK and
		/// the VAT slots, and nothing here ties them together.
		/// </summary>
		[Column("ZjednD")]
		[Description("Zjednodušený daňový doklad")]
		public bool IsSimplifiedTaxReceipt
		{
			get; set;
		}

		/// <summary>
		/// The variable, specific and pairing symbols are payment reference strings. ShopId_IN's
		/// description names the variable symbol as part of the join key for internet shop imports.
		/// </summary>
		[Column("VarSymbol")]
		[Description("Variabilní symbol")]
		public string VariableSymbol
		{
			get; set;
		}

		[Column("SpecSymbol")]
		[Description("Specifický symbol")]
		public string SpecificSymbol
		{
			get; set;
		}

		[Column("ParSymbol")]
		[Description("Párovací symbol")]
		public string PairingSymbol
		{
			get; set;
		}

		[Column("Zakazka")]
		[Description("Zakázka")]
		public string JobOrder_FK
		{
			get; set;
		}

		/// <summary>
		/// Per its description, this number of the source document is filled in when items are
		/// added from that source document.
		/// </summary>
		[Column("CObjednavk")]
		[Description("Číslo zdrojového dokladu. Plní se při přidání položek ze zdrojového dokladu:")]
		public string OrderNumber
		{
			get; set;
		}

		[Column("Ucet")]
		[Description("Bankovní účet / pokladna (Hradit na)")]
		public string PayOn_FK
		{
			get; set;
		}

		[Column("Druh")]
		[Description("Druh faktury")]
		public string InvoiceType
		{
			get; set;
		}

		/// <summary>
		/// Marks a credit note. DateOfCreditNote below carries the taxable-supply date of the
		/// credited document.
		/// </summary>
		[Column("Dobropis")]
		[Description("Ano = doklad je dobropisem")]
		public bool IsCreditNote
		{
			get; set;
		}

		/// <summary>
		/// Per its description, when this date is filled, the VAT types on the document's price
		/// panel are taken from the VAT period that contains it. Because it cannot be null, this
		/// class does not define what marks it as not filled.
		/// </summary>
		[Column("DobrDUZP")]
		[Description("Datum zdanitelného plnění DPH dobropisovaného dokladu. Pokud je datum vyplněno, tak se na cenovém panelu dokladu nastaví povahy z období DPH, do kterého toto datum časově spadá.")]
		public DateTime DateOfCreditNote
		{
			get; set;
		}

		/// <summary>
		/// The supplier's bank details are stored as text on the invoice, while the customer side
		/// is only the int key BankAccount_O_FK.
		/// </summary>
		[Column("CisloUctu")]
		[Description("Číslo účtu dodavatele")]
		public string AccountNumber
		{
			get; set;
		}

		[Column("KodBanky")]
		[Description("Kód banky dodavatele")]
		public string BankCode
		{
			get; set;
		}

		[Column("NazevBanky")]
		[Description("Název banky dodavatele")]
		public string BankName
		{
			get; set;
		}

		[Column("OdbBanSpoj")]
		[Description("ID bankovního spojení odběratele")]
		public int BankAccount_O_FK
		{
			get; set;
		}

		[Column("ZpDopravy")]
		[Description("Způsob dopravy")]
		public string ShippingMethod
		{
			get; set;
		}

		[Column("Uhrada")]
		[Description("Způsob úhrady")]
		public string PaymentMethod
		{
			get; set;
		}

		[Column("PredKontac")]
		[Description("Předkontace")]
		public string AccountAssignment_FK
		{
			get; set;
		}

		[Column("Cinnost")]
		[Description("Činnost")]
		public string Operation_FK
		{
			get; set;
		}

		[Column("BarCode")]
		[Description("Uživatelský (čárový) kód")]
		public string BarCode
		{
			get; set;
		}

		/// <summary>
		/// VAT slots line up by number across VatRate_n, TotalWithoutVatHc_n, TotalVatHc_n,
		/// TotalWithoutVat_n and TotalVat_n. Slot 1 is the reduced rate and slot 2 the basic rate.
		/// Slots 3 to 6 follow the PovahDPH_n settings named in their descriptions. Slot 0, the
		/// zero rate, has base properties only, with no rate or VAT amount property.
		/// </summary>
		[Column("SazbaDPH1")]
		[Description("Procento snížené sazby DPH na cenovém panelu dokladu")]
		public decimal VatRate_1
		{
			get; set;
		}

		[Column("SazbaDPH2")]
		[Description("Procento základní sazby DPH na cenovém panelu dokladu")]
		public decimal VatRate_2
		{
			get; set;
		}

		[Column("SazbaDPH3")]
		[Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_3")]
		public decimal VatRate_3
		{
			get; set;
		}

		[Column("SazbaDPH4")]
		[Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_4")]
		public decimal VatRate_4
		{
			get; set;
		}

		[Column("SazbaDPH5")]
		[Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_5")]
		public decimal VatRate_5
		{
			get; set;
		}

		[Column("SazbaDPH6")]
		[Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_6")]
		public decimal VatRate_6
		{
			get; set;
		}

		/// <summary>
		/// Properties ending in Hc hold home-currency amounts. Their counterparts without Hc, from
		/// AmountToPay on, hold the same figures in the document currency named by Currency_FK.
		/// </summary>
		[Column("KUhradeSDP")]
		[Description("Celkem k úhradě v domácí měně")]
		public decimal AmountToPayHc
		{
			get; set;
		}

		/// <summary>
		/// Outstanding part of AmountToPayHc. Both are stored values, and nothing here keeps the
		/// remainder in step with payments or with DateOfPayment.
		/// </summary>
		[Column("Proplatit")]
		[Description("Zbývající částka k úhradě v domácí měně")]
		public decimal RemainingAmountToPayHc
		{
			get; set;
		}

		[Column("Vyuctovano")]
		[Description("Vyúčtováno")]
		public bool IsBilled
		{
			get; set;
		}

		/// <summary>
		/// Whole-document discount, given in percent per its description. It is stored as a decimal
		/// and not applied to any total within this class.
		/// </summary>
		[Column("SlevaPol")]
		[Description("Sleva za doklad v %")]
		public decimal PercentageDiscount
		{
			get; set;
		}

		/// <summary>
		/// Home-currency bases for slots 0 to 6. The home-currency VAT amounts for slots 1 to 6
		/// come after them.
		/// </summary>
		[Column("Zaklad_0")]
		[Description("Celková cena bez DPH za doklad v domácí měně u nulové sazby DPH")]
		public decimal TotalWithoutVatHc_0
		{
			get; set;
		}

		[Column("Zaklad_1")]
		[Description("Celková cena bez DPH za doklad v domácí měně u snížené sazby DPH (standardní snížené povahy)")]
		public decimal TotalWithoutVatHc_1
		{
			get; set;
		}

		[Column("Zaklad_2")]
		[Description("Celková cena bez DPH za doklad v domácí měně u základní sazby DPH (standardní základní povahy)")]
		public decimal TotalWithoutVatHc_2
		{
			get; set;
		}

		[Column("Zaklad_3")]
		[Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_3")]
		public decimal TotalWithoutVatHc_3
		{
			get; set;
		}

		[Column("Zaklad_4")]
		[Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_4")]
		public decimal TotalWithoutVatHc_4
		{
			get; set;
		}

		[Column("Zaklad_5")]
		[Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_5")]
		public decimal TotalWithoutVatHc_5
		{
			get; set;
		}

		[Column("Zaklad_6")]
		[Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_6")]
		public decimal TotalWithoutVatHc_6
		{
			get; set;
		}

		[Column("DPH_1")]
		[Description("Částka DPH za doklad v domácí měně u snížené sazby DPH (standardní snížené povahy)")]
		public decimal TotalVatHc_1
		{
			get; set;
		}

		[Column("DPH_2")]
		[Description("Částka DPH za doklad v domácí měně u základní sazby DPH (standardní základní povahy)")]
		public decimal TotalVatHc_2
		{
			get; set;
		}

		[Column("DPH_3")]
		[Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_3")]
		public decimal TotalVatHc_3
		{
			get; set;
		}

		[Column("DPH_4")]
		[Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_4")]
		public decimal TotalVatHc_4
		{
			get; set;
		}

		[Column("DPH_5")]
		[Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_5")]
		public decimal TotalVatHc_5
		{
			get; set;
		}

		[Column("DPH_6")]
		[Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_6")]
		public decimal TotalVatHc_6
		{
			get; set;
		}

		/// <summary>
		/// Stored grand total including VAT. It is not summed from the base and VAT slots here.
		/// Code that changes a slot has to keep this total, AmountToPayHc and the document-currency
		/// figures consistent itself.
		/// </summary>
		[Column("CelkemSDPH")]
		[Description("Celková cena včetně DPH v domácí měně")]
		public decimal TotalWithVatHc
		{
			get; set;
		}

		[Column("KorekceCen")]
		[Description("Korekce cen")]
		public bool IsPriceCorrection
		{
			get; set;
		}

		/// <summary>
		/// Document type string, mapped separately from InvoiceType. This class does not list the
		/// values it may take.
		/// </summary>
		[Column("Typ")]
		[Description("Typ dokladu")]
		public string DocumentType
		{
			get; set;
		}

		[Column("Vystavil")]
		[Description("Jméno uživatele, který doklad vystavil")]
		public string IssuedUser
		{
			get; set;
		}

		/// <summary>
		/// The last change is split over two columns: the date here and the time of day in
		/// LastChangeTime. The full moment is LastChangeDate.Date plus LastChangeTime; a time of
		/// 14:30 gives that day at half past two in the afternoon.
		/// </summary>
		[Column("DatVyst")]
		[Description("Systémové datum poslední změny")]
		public DateTime LastChangeDate
		{
			get; set;
		}

		[Column("CasVyst")]
		[Description("Systémový čas poslední změny")]
		public TimeSpan LastChangeTime
		{
			get; set;
		}

		[Column("Stredisko")]
		[Description("Středisko")]
		public string Centre_FK
		{
			get; set;
		}

		[Column("TextPredFa")]
		[Description("Faktura - text před cenami")]
		public string InvoiceTextBeforePrices
		{
			get; set;
		}

		[Column("TextZaFa")]
		[Description("Faktura - text za cenami")]
		public string InvoiceTextBehindPrices
		{
			get; set;
		}

		[Column("TextPredDL")]
		[Description("Dodací list - text před cenami")]
		public string DeliveryNoteTextBeforePrices
		{
			get; set;
		}

		[Column("TextZaDL")]
		[Description("Dodací list - text za cenami")]
		public string DeliveryNoteTextBehindPrices
		{
			get; set;
		}

		/// <summary>
		/// Per its description, when true the delivery note takes its before-prices text from the
		/// invoice instead of DeliveryNoteTextBeforePrices. The flag and both texts are stored
		/// independently, and nothing here copies one text into the other.
		/// IsTextBehindPricesFromInvoice plays the same role for the after-prices text.
		/// </summary>
		[Column("FDLPFromFa")]
		[Description("Dodací list - text před cenami - převzít text z faktury")]
		public bool IsTextBeforePricesFromInvoice
		{
			get; set;
		}

		[Column("FDLZFromFa")]
		[Description("Dodací list - text za cenami - převzít text z faktury")]
		public bool IsTextBehindPricesFromInvoice
		{
			get; set;
		}

		/// <summary>
		/// Dates of the first, second and last reminder. MaxReminderCount at the end of the class
		/// caps how often the last reminder may be sent, per its description.
		/// </summary>
		[Column("DateUpom1")]
		[Description("Datum první upomínky")]
		public DateTime DateOfFirstReminder
		{
			get; set;
		}

		[Column("DateUpom2")]
		[Description("Datum druhé upomínky")]
		public DateTime DateOfSecondReminder
		{
			get; set;
		}

		[Column("DateUpomL")]
		[Description("Datum poslední upomínky")]
		public DateTime DateOfLastReminder
		{
			get; set;
		}

		/// <summary>
		/// A deleted document is marked by this flag. Any query meant to return only live invoices
		/// has to test it.
		/// </summary>
		[Column("FlagDel")]
		[Description("Smazaný doklad")]
		public bool IsDeleted
		{
			get; set;
		}

		[Column("Mena")]
		[Description("Měna dokladu")]
		public string Currency_FK
		{
			get; set;
		}

		/// <summary>
		/// Per its description, the number of currency units that ExchangeRate is quoted for, kept
		/// apart from the rate itself. Both are stored values, and no conversion between home and
		/// document currency happens in this class.
		/// </summary>
		[Column("PocetJedn")]
		[Description("Množství měny pro kurz")]
		public int ExchangeRateAmount
		{
			get; set;
		}

		[Column("Kurs")]
		[Description("Kurz měny")]
		public decimal ExchangeRate
		{
			get; set;
		}

		[Column("ValutyKUhr")]
		[Description("Celkem k úhradě v měně dokladu")]
		public decimal AmountToPay
		{
			get; set;
		}

		[Column("ValutyProp")]
		[Description("Zbývající částka k úhradě v měně dokladu")]
		public decimal RemainingAmountToPay
		{
			get; set;
		}

		/// <summary>
		/// Document-currency bases for slots 0 to 6, mirroring the Hc bases slot for slot. The
		/// document-currency VAT amounts for slots 1 to 6 come after them.
		/// </summary>
		[Column("ValutyZak0")]
		[Description("Celková cena bez DPH za doklad v měně dokladu u nulové sazby DPH")]
		public decimal TotalWithoutVat_0
		{
			get; set;
		}

		[Column("ValutyZak1")]
		[Description("Celková cena bez DPH za doklad v měně dokladu u snížené sazby DPH (standardní snížené povahy)")]
		public decimal TotalWithoutVat_1
		{
			get; set;
		}

		[Column("ValutyZak2")]
		[Description("Celková cena bez DPH za doklad v měně dokladu u základní sazby DPH (standardní základní povahy)")]
		public decimal TotalWithoutVat_2
		{
			get; set;
		}

		[Column("ValutyZak3")]
		[Description("Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_3")]
		public decimal TotalWithoutVat_3
		{
			get; set;
		}

		[Column("ValutyZak4")]
		[Description("Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_4")]
		public decimal TotalWithoutVat_4
		{
			get; set;
		}

		[Column("ValutyZak5")]
		[Description("Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_5")]
		public decimal TotalWithoutVat_5
		{
			get; set;
		}

		[Column("ValutyZak6")]
		[Description("Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_6")]
		public decimal TotalWithoutVat_6
		{
			get; set;
		}

		[Column("ValutyDPH1")]
		[Description("Částka DPH za doklad v měně dokladu u snížené sazby DPH (standardní snížené povahy)")]
		public decimal TotalVat_1
		{
			get; set;
		}

		[Column("ValutyDPH2")]
		[Description("Částka DPH za doklad v měně dokladu u základní sazby DPH (standardní základní povahy)")]
		public decimal TotalVat_2
		{
			get; set;
		}

		[Column("ValutyDPH3")]
		[Description("Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_3")]
		public decimal TotalVat_3
		{
			get; set;
		}

		[Column("ValutyDPH4")]
		[Description("Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_4")]
		public decimal TotalVat_4
		{
			get; set;
		}

		[Column("ValutyDPH5")]
		[Description("Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_5")]
		public decimal TotalVat_5
		{
			get; set;
		}

		[Column("ValutyDPH6")]
		[Description("Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_6")]
		public decimal TotalVat_6
		{
			get; set;
		}

		[Column("DatSkPoh")]
		[Description("Datum skladového pohybu")]
		public DateTime DateOfStockMovement
		{
			get; set;
		}

		/// <summary>
		/// Lock flag for the document. It is a stored bool only and does not prevent setting any
		/// other property of this object.
		/// </summary>
		[Column("Uzamceni")]
		[Description("Uzamčení dokladu")]
		public bool IsLock
		{
			get; set;
		}

		/// <summary>
		/// Sum of advances in home currency. AmountOfAdvances holds the same sum in the document
		/// currency.
		/// </summary>
		[Column("SumZaloha")]
		[Description("Suma záloh v domácí měně")]
		public decimal AmountOfAdvancesHc
		{
			get; set;
		}

		[Column("SumZalohaC")]
		[Description("Suma záloh v měně dokladu")]
		public decimal AmountOfAdvances
		{
			get; set;
		}

		/// <summary>
		/// TransactionType, DeliveryTerm, TypeOfTransport and DestinationCountry_FK describe the
		/// delivery. DestinationCountry_FK's description ties it to Intrastat reporting.
		/// </summary>
		[Column("TypTrans")]
		[Description("Povaha transakce")]
		public string TransactionType
		{
			get; set;
		}

		[Column("DodaciPodm")]
		[Description("Dodací podmínky")]
		public string DeliveryTerm
		{
			get; set;
		}

		[Column("DruhDopr")]
		[Description("Druh dopravy")]
		public string TypeOfTransport
		{
			get; set;
		}

		[Column("StOdeslUrc")]
		[Description("Stát určení pro potřeby Intrastatu")]
		public string DestinationCountry_FK
		{
			get; set;
		}

		/// <summary>
		/// Stored as an int. Its description marks a customer without a tax number in the Slovak
		/// version, and the class does not define which numbers mean yes or no.
		/// </summary>
		[Column("IstatKodOd")]
		[Description("Odběratel bez DIČ (pouze SK verze)")]
		public int WithoutVatIdentificationNumber
		{
			get; set;
		}

		/// <summary>
		/// Alternative customer tax number. Its description says it takes precedence over the
		/// address tax number in VatIdentificationNumber_O for Intrastat reporting. That precedence
		/// is not applied anywhere in this class.
		/// </summary>
		[Column("IstatDIC")]
		[Description("Jiné DIČ odběratele. Slouží k vykazování DIČ ve výkazu Intratstat, má přednost před DIČ uvedeným na adrese dokladu.")]
		public string DifferentVatIdentificationNumber
		{
			get; set;
		}

		[Column("DopravTuz")]
		[Description("Doprava - tuzemsko")]
		public decimal DomesticTransport
		{
			get; set;
		}

		[Column("DopravZahr")]
		[Description("Doprava - zahraničí")]
		public decimal ForeignTransport
		{
			get; set;
		}

		[Column("DatumITS")]
		[Description("Datum Intrastatu")]
		public DateTime DateOfIntrastat
		{
			get; set;
		}

		/// <summary>
		/// Per their descriptions, the two Idoklad ints identify the source agenda and the invoice
		/// in the external invoicing service the invoice was downloaded from.
		/// </summary>
		[Column("iDoklAgend")]
		[Description("Jedinečný identifikátor agendy iDokladu, ze které byla faktura stažena")]
		public int IdokladAgenda
		{
			get; set;
		}

		[Column("iDokladID")]
		[Description("Jedinečný identifikátor faktury v iDokladu")]
		public int IdokladDocumentId
		{
			get; set;
		}

		/// <summary>
		/// Carrier and shipment-type codes, whose descriptions point to abbreviation columns of
		/// other tables.
		/// </summary>
		[Column("Prepravce")]
		[Description("Přepravce – zkratka (viz proměnná Exped.Zkrat)")]
		public string Shipping_FK
		{
			get; set;
		}

		[Column("TypZasilky")]
		[Description("Typ zásilky – zkratka (viz proměnná ExpTypy.Zkrat)")]
		public string ShippingType_FK
		{
			get; set;
		}

		/// <summary>
		/// Slovak-version shipping fields: the insured amount as a decimal, and the payroll,
		/// payment and class values as codes. Their descriptions select rows of one table by Typ 1,
		/// 2 and 3.
		/// </summary>
		[Column("ExpPoist")]
		[Description("Pojištění na – částka (pouze SK verze)")]
		public decimal Insured
		{
			get; set;
		}

		[Column("Vyplatne")]
		[Description("Výplatné – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 1) (pouze SK verze)")]
		public string ShippingPayroll_FK
		{
			get; set;
		}

		[Column("UhrDobirky")]
		[Description("Úhrada dobírky – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 2) (pouze SK verze)")]
		public string ShippingPayment_FK
		{
			get; set;
		}

		[Column("Trida")]
		[Description("Třída – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 3) (pouze SK verze)")]
		public string ShippingClass_FK
		{
			get; set;
		}

		/// <summary>
		/// One string holding several service codes (Typ 4) separated by semicolons. For example,
		/// "A;B" split on ';' gives the two codes A and B.
		/// </summary>
		[Column("Sluzby")]
		[Description("Služby – seznam zkratek odddělených středníkem (viz proměnná ExpDoplU.Zkrat, kde Typ = 4) (pouze SK verze)")]
		public string ShippingListServices_FKs
		{
			get; set;
		}

		[Column("PuvCDokl")]
		[Description("Číslo původního dokladu (pouze SK verze)")]
		public string OriginalDocumentNumber
		{
			get; set;
		}

		/// <summary>
		/// Per its description, this country code, together with the document's decisive date,
		/// selects the VAT rates used on the document.
		/// </summary>
		[Column("StatMOSS")]
		[Description("Kód státu MOSS. Stát MOSS společně s rozhodným datem dokladu určuje sazby DPH použité na dokladu (viz databáze UcDPHObd.dat).")]
		public string OssCountry_FK
		{
			get; set;
		}

		[Column("Neuctovat")]
		[Description("Proměnná určuje, zda se jedná o nezaúčtovaný doklad, který se standardně účtuje.")]
		public bool IsNotAccounting
		{
			get; set;
		}

		/// <summary>
		/// Properties ending in _IN, plus Eshop_FK, link the invoice to an internet shop. They hold
		/// a new-invoice flag, the shop's invoice id, a cancellation request and a note.
		/// </summary>
		[Column("IN_New")]
		[Description("Proměnná určuje, zda se jedná o novou fakturu z internetu")]
		public bool IsNew_IN
		{
			get; set;
		}

		[Column("IN_FakCis")]
		[Description("ID faktury v internetovém obchodě")]
		public int DocumentId_IN
		{
			get; set;
		}

		[Column("IN_ReqStor")]
		[Description("Požadavek internetového obchodu na storno faktury")]
		public bool IsRequestCancel_IN
		{
			get; set;
		}

		[Column("IN_Poznamk")]
		[Description("Poznámka k faktuře v internetovém obchodě")]
		public string Note_IN
		{
			get; set;
		}

		/// <summary>
		/// Per its description, this is empty when the shop's ShopID is 0 and "XX" once the shop
		/// has been deleted. It is used only for importing shop invoices, as a join key together
		/// with VariableSymbol. Matching code should therefore read "XX" as a deleted shop, not as
		/// a real id.
		/// </summary>
		[Column("IN_ShopID")]
		[Description("Číslo internetového obchodu (viz proměnná EOIntObchod.ShopID). U internetového obchodu, kde EOIntObchod.ShopID = 0, nabývá proměnná prázdné hodnoty. V případě smazaného internetového obchodu nabývá proměnná hodnoty „XX“. Proměnná je určena pouze pro potřeby importu faktur z internetového obchodu. Jedná se o spojovací klíč společně s variabilním symbolem.")]
		public string ShopId_IN
		{
			get; set;
		}

		[Column("FL_EOIntOb")]
		[Description("ID internetového obchodu (viz proměnná EOIntObchod.ID_EOIntObchod)")]
		public int Eshop_FK
		{
			get; set;
		}

		/// <summary>
		/// VAT entry mode for the Slovak version, stored as a plain int whose values are not
		/// defined in this class.
		/// </summary>
		[Column("PlnenDPH")]
		[Description("Režim vstupu do DPH (pouze SK verze)")]
		public int VatMode
		{
			get; set;
		}

		[Column("UpomPocet")]
		[Description("Maximální počet odeslání další (poslední) upomínky")]
		public int MaxReminderCount
		{
			get; set;
		}
	}
}
