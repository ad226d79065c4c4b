using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList
{
    /// <summary>
    /// Účtová osnova
    /// </summary>
    [Table("UcOsnova")]
    [Description("Účtová osnova")]
    public class AccountChart
    {
        /// <summary>
        /// Rok agendy
        /// </summary>
        [Column("Year")]
        [Description("Rok agendy")]
        public int Year { get; set; }

        /// <summary>
        /// Číslo účtu
        /// </summary>
        [Column("Ucet")]
        [Description("Číslo účtu")]
        public string Account { get; set; }

        /// <summary>
        /// Název účtu
        /// </summary>
        [Column("Nazev")]
        [Description("Název účtu")]
        public string? Name { get; set; }

        /// <summary>
        /// Řádek ve statickém výkazu - plný rozsah
        /// </summary>
        [Column("Radek")]
        [Description("Řádek ve statickém výkazu v plném rozsahu")]
        public int RowFullStatement { get; set; }

        /// <summary>
        /// Účet pro převod zůstatku
        /// </summary>
        [Column("UcPrev")]
        [Description("Účet pro převod zůstatku")]
        public string? TransferAccount { get; set; }

        /// <summary>
        /// Poznámka
        /// </summary>
        [Column("Pozn")]
        [Description("Poznámka")]
        public string? Note { get; set; }

        /// <summary>
        /// Řádek ve statickém výkazu - zkrácený rozsah
        /// </summary>
        [Column("RadekZkr")]
        [Description("Řádek ve statickém výkazu ve zkráceném rozsahu")]
        public int RowSummaryStatement { get; set; }

        /// <summary>
        /// Druh účtu
        /// </summary>
        [Column("DruhUctu")]
        [Description("Druh účtu:")]
        public int Type { get; set; }

        /// <summary>
        /// Typ účtu
        /// </summary>
        [Column("UcetTyp")]
        [Description("Typ účtu:")]
        public int Subtype1 { get; set; }

        /// <summary>
        /// Podtyp účtu
        /// </summary>
        [Column("UcetPodTyp")]
        [Description("Podtyp účtu:")]
        public int Subtype2 { get; set; }

        /// <summary>
        /// Vnitrní účet
        /// </summary>
        [Column("Vnitro")]
        [Description("Proměnná určuje, zda se jedná o vnitropodnikový účet či nikoliv.")]
        public bool IsInternalAccount { get; set; }

        /// <summary>
        /// Technický účet
        /// </summary>
        [Column("Technicky")]
        [Description("Proměnná určuje, zda se jedná o technický účet či nikoliv.")]
        public bool IsTechnicalAccount { get; set; }

        /// <summary>
        /// Oprávkový účet
        /// </summary>
        [Column("Opravky")]
        [Description("Proměnná určuje, zda se jedná o oprávkový účet či nikoliv.")]
        public bool IsAllowanceAccount { get; set; }

        /// <summary>
        /// Druh činnosti
        /// </summary>
        [Column("DruhCin")]
        [Description("Druh činnosti (pouze u příspěvkových organizací):")]
        public int OperationType { get; set; }

        /// <summary>
        /// Podrozvahový účet - převádět konečný zůstatek do nového roku
        /// </summary>
        [Column("PrevodKZ")]
        [Description("Podrozvahový účet - převádět konečný zůstatek do nového roku")]
        public bool IsOffBalanceTransfer { get; set; }

        /// <summary>
        /// Systémové datum poslední změny záznamu
        /// </summary>
        [Column("DatPor")]
        [Description("Systémové datum poslední změny záznamu")]
        public DateTime LastChangeDate { get; set; }

        /// <summary>
        /// Systémový čas poslední změny záznamu
        /// </summary>
        [Column("TimPor")]
        [Description("Systémový čas poslední změny záznamu")]
        public TimeSpan LastChangeTime { get; set; }

        /// <summary>
        /// Alternativní jazyk č. 1
        /// </summary>
        [Column("Jazyk_1")]
        [Description("Alternativní jazyk č. 1 (ENG, DE, FR apod.)")]
        public string? Language1 { get; set; }

        /// <summary>
        /// Alt. název účtu v jaz. var. č. 1
        /// </summary>
        [Column("Nazev_1")]
        [Description("Alternativní název účtu v jazykové variantě č. 1")]
        public string? Language1_Description { get; set; }

        /// <summary>
        /// Alternativní jazyk č. 2
        /// </summary>
        [Column("Jazyk_2")]
        [Description("Alternativní jazyk č. 2")]
        public string? Language2 { get; set; }

        /// <summary>
        /// Alt. název účtu v jaz. var. č. 2
        /// </summary>
        [Column("Nazev_2")]
        [Description("Alternativní název účtu v jazykové variantě č. 2")]
        public string? Language2_Description { get; set; }

        /// <summary>
        /// Alternativní jazyk č. 3
        /// </summary>
        [Column("Jazyk_3")]
        [Description("Alternativní jazyk č. 3")]
        public string? Language3 { get; set; }

        /// <summary>
        /// Alt. název účtu v jaz. var. č. 3
        /// </summary>
        [Column("Nazev_3")]
        [Description("Alternativní název účtu v jazykové variantě č. 3")]
        public string? Language3_Description { get; set; }
    }
}
