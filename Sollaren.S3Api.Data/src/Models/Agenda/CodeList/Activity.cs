using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList
{
    /// <summary>
    /// Akce a aktivity
    /// </summary>
    [Table("AdAkce")]
    [Description("Akce a aktivity")]
    public class Activity
    {
        /// <summary>
        /// ID záznamu
        /// </summary>
        [Key]
        [Column("ID_AdAkce")]
        [Description("ID (jedinečný identifikátor) záznamu")]
        public int Id { get; set; }

        /// <summary>
        /// Datum a čas poslední změny
        /// </summary>
        [Column("LastChange")]
        [Description("Datum a čas poslední změny záznamu")]
        public DateTime LastChange { get; set; }

        /// <summary>
        /// ID adresy
        /// </summary>
        [ForeignKey("Company.Id")]
        [Column("Cislo")]
        [Description("ID adresy. Pokud Cislo = -1, tak se jedná o aktivitu vytvořenou na seznamu zakázek bez vazby na adresář firem.")]
        public int Company_FK { get; set; }

        /// <summary>
        /// Datum zahájení
        /// </summary>
        [Column("Datum")]
        [Description("Datum zahájení akce nebo aktivity")]
        public DateTime DateOfStart { get; set; }

        /// <summary>
        /// Čas zahájení
        /// </summary>
        [Column("Cas")]
        [Description("Čas zahájení akce nebo aktivity")]
        public TimeSpan TimeOfStart { get; set; }

        /// <summary>
        /// Popis akce
        /// </summary>
        [Column("Popis")]
        [Description("Popis akce nebo aktivity")]
        public string Description { get; set; }

        /// <summary>
        /// Druh akce
        /// </summary>
        [Column("KodAkce")]
        [Description("Druh akce nebo druh aktivity")]
        public int ActivityType { get; set; }

        /// <summary>
        /// Číslo dokladu
        /// </summary>
        [Column("Doklad")]
        [Description("Uživatelské číslo dokladu, pro který byla akce vytvořena")]
        public string? DocumentNumber { get; set; }

        /// <summary>
        /// Cena dokladu
        /// </summary>
        [Column("CenaDokl")]
        [Description("Cena dokladu")]
        public decimal DocumentTotalAmount { get; set; }

        /// <summary>
        /// Rok
        /// </summary>
        [Column("Rok")]
        [Description("Přípona adresáře roku, ve kterém byla akce nebo aktivita vytvořena")]
        public string YearFolder { get; set; }

        /// <summary>
        /// Typ dokladu
        /// </summary>
        [Column("TypDokl")]
        [Description("Druh dokladu")]
        public string? DocumentType { get; set; }

        /// <summary>
        /// ID dokladu
        /// </summary>
        [Column("CisloDokl")]
        [Description("Číslo řádku dokladu (ID)")]
        public int Document_FK { get; set; }

        /// <summary>
        /// Uživatel
        /// </summary>
        [Column("Uzivatel")]
        [Description("Jméno uživatele, který akci nebo aktivitu vytvořil")]
        public string? User { get; set; }

        /// <summary>
        /// Poznámka
        /// </summary>
        [Column("Poznamka")]
        [Description("Poznámka")]
        public string? Note { get; set; }

        /// <summary>
        /// Zkratka střediska
        /// </summary>
        [Column("Stredisko")]
        [Description("Zkratka střediska")]
        public string? Centre_FK { get; set; }

        /// <summary>
        /// Zkratka zakázky
        /// </summary>
        [Column("Zakazka")]
        [Description("Zkratka zakázky")]
        public string? JobOrder_FK { get; set; }

        /// <summary>
        /// Zkratka činnosti
        /// </summary>
        [Column("Cinnost")]
        [Description("Zkratka činnosti")]
        public string? Operation_FK { get; set; }

        /// <summary>
        /// Typ aktivity
        /// </summary>
        [Column("UzAkce")]
        [Description("Název typu aktivity (proměnná AdUzAkce.Nazev)")]
        public string? ActivityName { get; set; }

        /// <summary>
        /// Termín aktivity
        /// </summary>
        [Column("Termin")]
        [Description("Termín přidělení aktivity")]
        public DateTime ActivityTerm { get; set; }

        /// <summary>
        /// Ukončení aktivity
        /// </summary>
        [Column("Hotovo")]
        [Description("Příznak ukončení aktivity")]
        public bool IsDone { get; set; }

        /// <summary>
        /// Přidělený zaměstnanec
        /// </summary>
        [Column("Prideleno")]
        [Description("Zaměstnanec, kterému byla aktivita přidělena")]
        public string? Employee { get; set; }

        /// <summary>
        /// Datum ukončení
        /// </summary>
        [Column("DatUkonc")]
        [Description("Datum ukončení aktivity")]
        public DateTime DateOfEnd { get; set; }

        /// <summary>
        /// Čas ukončení
        /// </summary>
        [Column("CasUkonc")]
        [Description("Čas ukončení aktivity")]
        public TimeSpan TimeOfEnd { get; set; }

        /// <summary>
        /// Aktivita
        /// </summary>
        [Column("Aktivita")]
        [Description("Příznak, zda se jedná o aktivitu")]
        public bool IsActivity { get; set; }
    }
}
