using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.AddressBook
{
    /// <summary>
    /// Další provozovny
    /// </summary>
    [Table("AdresarP")]
    [Description("Další provozovny")]
    public class Branch
    {
        /// <summary>
        /// Record identifier of an additional business premise, mapped to the ID_AdresarP column of
        /// the AdresarP table. Unlike every other property in these models, it carries neither an
        /// XML summary nor a Description attribute, so anything that reads descriptions through
        /// reflection gets no text for this column. Company_FK and AddressGroup_FK below are plain
        /// integer columns with no navigation properties, so loading a premise never pulls in its
        /// company or its address book group. Guid and Code are non-nullable strings, while the
        /// name, address and contact fields are all nullable.
        /// </summary>
        [Column("ID_AdresarP")]
        public int Id { get; set; }

        /// <summary>
        /// Datum a čas poslední změny záznamu
        /// </summary>
        [Column("LastChange")]
        [Description("Datum a čas poslední změny záznamu")]
        public DateTime LastChange { get; set; }

        /// <summary>
        /// ID adresy (firmy)
        /// </summary>
        [Column("FL_AdresarF")]
        [Description("ID adresy (firmy)")]
        public int Company_FK { get; set; }

        /// <summary>
        /// ID skupiny adresáře
        /// </summary>
        [Column("FL_AdSkup")]
        [Description("ID skupiny adresáře")]
        public int AddressGroup_FK { get; set; }

        /// <summary>
        /// GUID provozovny
        /// </summary>
        [Column("GUID")]
        [Description("GUID provozovny")]
        public string Guid { get; set; }

        /// <summary>
        /// Kód partnera
        /// </summary>
        [Column("KodPartn")]
        [Description("Kód partnera")]
        public string Code { get; set; }

        /// <summary>
        /// Název provozovny
        /// </summary>
        [Column("Nazev")]
        [Description("Název provozovny")]
        public string? Name { get; set; }

        /// <summary>
        /// Ulice
        /// </summary>
        [Column("Ulice")]
        [Description("Ulice")]
        public string? Street { get; set; }

        /// <summary>
        /// Název obce
        /// </summary>
        [Column("Misto")]
        [Description("Název obce")]
        public string? Municipality { get; set; }

        /// <summary>
        /// PSČ
        /// </summary>
        [Column("PSC")]
        [Description("PSČ")]
        public string? PostalCode { get; set; }

        /// <summary>
        /// Název státu
        /// </summary>
        [Column("Stat")]
        [Description("Název státu")]
        public string? CountryName{ get; set; }

        /// <summary>
        /// Kód státu
        /// </summary>
        [Column("KodStatu")]
        [Description("Kód státu")]
        public string? CountryCode { get; set; }

        /// <summary>
        /// Telefon - předčíslí
        /// </summary>
        [Column("TelPred")]
        [Description("Telefon - předčíslí")]
        public string? PhonePrefix { get; set; }

        /// <summary>
        /// Telefon - číslo
        /// </summary>
        [Column("TelCislo")]
        [Description("Telefon - číslo")]
        public string? PhoneNumber { get; set; }

        /// <summary>
        /// Telefon - klapka
        /// </summary>
        [Column("TelKlap")]
        [Description("Telefon - klapka")]
        public string? PhoneClapper { get; set; }

        /// <summary>
        /// Mobilní telefon - předčíslí
        /// </summary>
        [Column("MobilPred")]
        [Description("Mobilní telefon - předčíslí")]
        public string? MobilePrefix { get; set; }

        /// <summary>
        /// Mobilní telefon - číslo
        /// </summary>
        [Column("MobilCislo")]
        [Description("Mobilní telefon - číslo")]
        public string? MobileNumber { get; set; }

        /// <summary>
        /// E-mailová adresa
        /// </summary>
        [Column("Email")]
        [Description("E-mailová adresa")]
        public string? Email { get; set; }

        /// <summary>
        /// Poznámka
        /// </summary>
        [Column("Poznamka")]
        [Description("Poznámka")]
        public string? Note { get; set; }
    }
}
