using Sollaren.S3Api.Data.Models.Main.CodeList;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.AddressBook
{
    /// <summary>
    /// Skupiny adresáře
    /// </summary>
    [Table("AdSkup")]
    [Description("Skupiny adresáře")]
    public class AddressGroup
    {
        /// <summary>
        /// Jedinečný identifikátor skupiny adresáře
        /// </summary>
        [Column("Skupina")]
        [Description("Jedinečný identifikátor skupiny adresáře")]
        public int Id { get; set; }

        /// <summary>
        /// Zkratka skupiny
        /// </summary>
        [Column("Zkratka")]
        [Description("Zkratka skupiny")]
        public string ShortCut { get; set; }

        /// <summary>
        /// Název skupiny
        /// </summary>
        [Column("Nazev")]
        [Description("Název skupiny")]
        public string? Name { get; set; }

        /// <summary>
        /// Seznam zkratek činností oddělených středníkem
        /// </summary>
        [Column("Cinnosti")]
        [Description("Seznam zkratek činností oddělených středníkem")]
        public string? Operations { get; set; }

        /// <summary>
        /// Seznam zkratek adresních klíčů oddělených středníkem
        /// </summary>
        [Column("AdrKlice")]
        [Description("Seznam zkratek adresních klíčů oddělených středníkem")]
        public string AddressKeys { get; set; }

        /// <summary>
        /// Seznam zkratek cenových hladin oddělených středníkem
        /// </summary>
        [Column("Ceny")]
        [Description("Seznam zkratek cenových hladin oddělených středníkem")]
        public string PriceLevels { get; set; }


        /// <summary>
        /// Seznam ID prodejních ceníků oddělených středníkem
        /// </summary>
        [Column("Ceniky")]
        [Description("Seznam ID prodejních ceníků oddělených středníkem")]
        public string? PriceLists { get; set; }

        /// <summary>
        /// Použít kredit
        /// </summary>
        [Column("Kredit")]
        [Description("Použít kredit")]
        public bool IsCredit { get; set; }

        /// <summary>
        /// Výše kreditu
        /// </summary>
        [Column("KreditVal")]
        [Description("Výše kreditu")]
        public decimal CreditValue { get; set; }

        /// <summary>
        /// Splatnost pohledávek
        /// </summary>
        [Column("SplatPoh")]
        [Description("Splatnost pohledávek")]
        public bool IsMaturityReceivables { get; set; }

        /// <summary>
        /// Splatnost závazků
        /// </summary>
        [Column("SplatZav")]
        [Description("Splatnost závazků")]
        public bool IsMaturityLiabilities { get; set; }

        /// <summary>
        /// Počet dnů splatnosti pohledávek
        /// </summary>
        [Column("SplPohDni")]
        [Description("Počet dnů splatnosti pohledávek")]
        public int MaturityReceivablesDays { get; set; }

        /// <summary>
        /// Počet dnů splatnosti závazků
        /// </summary>
        [Column("SplZavDni")]
        [Description("Počet dnů splatnosti závazků")]
        public int MaturityLiabilitiesDays { get; set; }

        /// <summary>
        /// Výše slevy v %
        /// </summary>
        [Column("Sleva")]
        [Description("Výše slevy v %")]
        public decimal Discount { get; set; }

        /// <summary>
        /// Sleva pro doklady
        /// </summary>
        [Column("FlagSleva")]
        [Description("Sleva pro doklady")]
        public bool IsDiscount{ get; set; }

        /// <summary>
        /// Posílat poštu
        /// </summary>
        [Column("Mail")]
        [Description("Posílat poštu")]
        public bool IsSendMail{ get; set; }

        /// <summary>
        /// Dealerská skupina (A, B, C, D)
        /// </summary>
        [Column("IN_DSkup")]
        [Description("Dealerská skupina (A, B, C, D)")]
        public string? DealerGroup { get; set; }

        /// <summary>
        /// Výše individuální slevy v % pro potřeby internetového obchodování
        /// </summary>
        [Column("IN_IndSlev")]
        [Description("Výše individuální slevy v % pro potřeby internetového obchodování")]
        public int IndividualDiscount { get; set; }

        /// <summary>
        /// V internetovém obchodě vedený jako soukromá osoba
        /// </summary>
        [Column("IN_Soukrom")]
        [Description("V internetovém obchodě vedený jako soukromá osoba")]
        public bool IsPrivatePerson { get; set; }

        /// <summary>
        /// Odesílat upomínky pomocí S3 Automatic
        /// </summary>
        [Column("OdeslUpom")]
        [Description("Odesílat upomínky pomocí S3 Automatic")]
        public bool IsSendReminders { get; set; }

        /// <summary>
        /// Poznámka
        /// </summary>
        [Column("Poznamka")]
        [Description("Poznámka")]
        public string? Note { get; set; }

        /// <summary>
        /// Způsob platby – přepínač, zda použít na dokladu
        /// </summary>
        [Column("ZpPlatbyPr")]
        [Description("Způsob platby – přepínač, zda použít na dokladu")]
        public bool IsPaymentMethod { get; set; }

        /// <summary>
        /// Způsob platby
        /// </summary>
        [Column("ZpPlatby")]
        [Description("Způsob platby")]
        public string? PaymentMethod { get; set; }

        /// <summary>
        /// Způsob dopravy – přepínač, zda použít na dokladu
        /// </summary>
        [Column("ZpDopravPr")]
        [Description("Způsob dopravy – přepínač, zda použít na dokladu")]
        public bool IsShippingMethod { get; set; }

        /// <summary>
        /// Způsob dopravy
        /// </summary>
        [Column("ZpDopravy")]
        [Description("Způsob dopravy")]
        public string? ShippingMethod { get; set; }

        /// <summary>
        /// Expedice – přepínač, zda použít údaje související s expedicí na dokladu
        /// </summary>
        [Column("PrepravPr")]
        [Description("Expedice – přepínač, zda použít údaje související s expedicí na dokladu")]
        public bool IsShipping{ get; set; }

        /// <summary>
        /// Přepravce – zkratka (viz proměnná Exped.Zkrat)
        /// </summary>
        [Column("Prepravce")]
        [Description("Přepravce – zkratka (viz proměnná Exped.Zkrat)")]
        public string? Shipping_FK { get; set; }

        /// <summary>
        /// Typ zásilky – zkratka (viz proměnná ExpTypy.Zkrat)
        /// </summary>
        [Column("TypZasilky")]
        [Description("Typ zásilky – zkratka (viz proměnná ExpTypy.Zkrat)")]
        public string? ShippingType_FK { get; set; }

        /// <summary>
        /// Pojištění na – částka (pouze SK verze)
        /// </summary>
        [Column("Pojisteno")]
        [Description("Pojištění na – částka (pouze SK verze)")]
        public decimal Insured { get; set; }

        /// <summary>
        /// Výplatné – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 1) (pouze SK verze)
        /// </summary>
        [Column("Vyplatne")]
        [Description("Výplatné – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 1) (pouze SK verze)")]
        public string? ShippingPayroll { get; set; }

        /// <summary>
        /// Úhrada dobírky – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 2) (pouze SK verze)
        /// </summary>
        [Column("UhrDobirky")]
        [Description("Úhrada dobírky – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 2) (pouze SK verze)")]
        public string? ShippingPayment { get; set; }

        /// <summary>
        /// Třída – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 3) (pouze SK verze)
        /// </summary>
        [Column("Trida")]
        [Description("Třída – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 3) (pouze SK verze)")]
        public string? ShippingClass { get; set; }

        /// <summary>
        /// Služby – seznam zkratek odddělených středníkem (viz proměnná ExpDoplU.Zkrat, kde Typ = 4) (pouze SK verze)
        /// </summary>
        [Column("Sluzby")]
        [Description("Služby – seznam zkratek odddělených středníkem (viz proměnná ExpDoplU.Zkrat, kde Typ = 4) (pouze SK verze)")]
        public string? ShippingListServices { get; set; }


        /// <summary>
        /// Odkaz na entitu Shipping (Exped)
        /// </summary>
        public Shipping? Shipping { get; set; }

        /// <summary>
        /// Odkaz na entitu ShippingType (ExpTypy)
        /// </summary>
        public ShippingType? ShippingType { get; set; }


    }
}
