using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.AddressBook
{

    /// <summary>
    /// Bankovní účty adresy
    /// </summary>
    [Table("AdUcBan")]
    [Description("Bankovní účty adresy")]
    public class BankAccount
    {
        /// <summary>
        /// ID bankovního spojení
        /// </summary>
        [Column("Cislo")]
        [Description("ID bankovního spojení")]
        public int Id { get; set; }

        /// <summary>
        /// 0 = bankovní účet firmy<br>1 = bankovní účet kontaktní osoby (nerealizováno)
        /// </summary>
        [Column("Druh")]
        [Description("0 = bankovní účet firmy1 = bankovní účet kontaktní osoby (nerealizováno)")]
        public int Type { get; set; }

        /// <summary>
        /// ID firmy nebo kontaktní osoby
        /// </summary>
        [Column("CisPartn")]
        [Description("ID firmy nebo kontaktní osoby")]
        public int Company_FK { get; set; }

        /// <summary>
        /// Účet
        /// </summary>
        [Column("Ucet")]
        [Description("Účet")]
        public string? AccountNumber { get; set; }

        /// <summary>
        /// Kód banky
        /// </summary>
        [Column("KodBanky")]
        [Description("Kód banky")]
        public string? BankCode_FK { get; set; }

        /// <summary>
        /// Měna účtu
        /// </summary>
        [Column("Mena")]
        [Description("Měna účtu")]
        public string? Currency_FK { get; set; }

        /// <summary>
        /// Popis účelu bankovního spojení
        /// </summary>
        [Column("Ucel")]
        [Description("Popis účelu bankovního spojení")]
        public string? Purpose { get; set; }
    }
}
