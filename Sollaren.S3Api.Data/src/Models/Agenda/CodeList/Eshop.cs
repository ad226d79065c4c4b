/*
 * Holds the settings of one internet shop from the EOIntObchod table. These cover identity and
 * change stamp, display options, how transfer results are logged or mailed, and which price levels
 * are sent. Two parallel sets of connector settings follow, one for local or network folders and
 * one for an FTP server. The class ends with options and last-transfer timestamps for one e-shop
 * service. Column attributes bind each property to its column, and nothing here checks that the
 * options agree with each other.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList
{
  [Table("EOIntObchod")]
  [Description("Internetový obchod")]
  public class Eshop
  {
    /// <summary>
    /// Primary key of the row; ShopId below is a separate shop number and is not marked as a key.
    /// </summary>
    [Key]
    [Column("ID_EOIntObchod")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    [Column("LastChange")]
    [Description("Datum a čas poslední změny záznamu")]
    public DateTime LastChange { get; set; }

    /// <summary>
    /// Guid is a string, not System.Guid; null! makes it non-nullable to the compiler, though a new
    /// instance holds null until set or loaded.
    /// </summary>
    [Column("GUID")]
    [Description("GUID záznamu")]
    public string Guid { get; set; } = null!;

    [Column("ShopID")]
    [Description("ID (číslo) internetového obchodu")]
    public int ShopId { get; set; }

    [Column("ShopType")]
    [Description("Typ internetového obchodu")]
    public int ShopType { get; set; }

    /// <summary>
    /// ShopSequence stores the shop's order position as a plain int; uniqueness among shops is not
    /// enforced in this class.
    /// </summary>
    [Column("ShopPoradi")]
    [Description("Pořadí internetového obchodu")]
    public int ShopSequence { get; set; }

    [Column("ShopName")]
    [Description("Název internetového obchodu")]
    public string? ShopName { get; set; }

    [Column("ModreLabely")]
    [Description("Na skladové kartě zvýrazňovat položky pro obchod na internetu modře")]
    public bool IsBlueLabels { get; set; }

    /// <summary>
    /// IsLogFileEnabled switches continuous logging on, and the nullable LogFile holds the path and
    /// file name of the log.
    /// </summary>
    [Column("LogFileEnabled")]
    [Description("Průběžně ukládat výsledek přenosu do souboru")]
    public bool IsLogFileEnabled { get; set; }

    [Column("LogFile")]
    [Description("Cesta a jméno k souboru protokolu")]
    public string? LogFile { get; set; }

    /// <summary>
    /// IsSendResult switches mailing of the transfer result; Email, EmailCopy and EmailHidden hold
    /// the To, Cc and Bcc recipients, and EmailSubject holds the subject.
    /// </summary>
    [Column("OdeslatStavEMailem")]
    [Description("Odesílat výsledek přenosu e-mailem")]
    public bool IsSendResult { get; set; }

    [Column("PrijemceZpravyKomu")]
    [Description("Odesílat výsledek přenosu e-mailem - Komu")]
    public string? Email { get; set; }

    [Column("PrijemceZpravyKopie")]
    [Description("Odesílat výsledek přenosu e-mailem - Kopie")]
    public string? EmailCopy { get; set; }

    [Column("PrijemceZpravySkryta")]
    [Description("Odesílat výsledek přenosu e-mailem - Skrytá")]
    public string? EmailHidden { get; set; }

    [Column("PrijemceZpravyPredmet")]
    [Description("Odesílat výsledek přenosu e-mailem - Předmět zprávy")]
    public string? EmailSubject { get; set; }

    /// <summary>
    /// EmailOptions is an int code for when to send the mail; its allowed values are not defined in
    /// this class.
    /// </summary>
    [Column("KdyOdeslatEMail")]
    [Description("Možnosti odeslání výsledku přenosu e-mailem")]
    public int EmailOptions { get; set; }

    [Column("ShowEntity")]
    [Description("Při importu zobrazovat karty importovaných entit")]
    public bool IsShowEntity { get; set; }

    /// <summary>
    /// BasicPrice names the base price level, and DealerA to DealerD name the levels for dealer
    /// groups A to D; IsAllPriceLevels asks for every level to be sent.
    /// </summary>
    [Column("BasicPrice")]
    [Description("Základní cenová hladina")]
    public string? BasicPrice { get; set; }

    [Column("DealerA")]
    [Description("Cenová hladina pro dealera skupiny A")]
    public string? DealerA { get; set; }

    [Column("DealerB")]
    [Description("Cenová hladina pro dealera skupiny B")]
    public string? DealerB { get; set; }

    [Column("DealerC")]
    [Description("Cenová hladina pro dealera skupiny C")]
    public string? DealerC { get; set; }

    [Column("DealerD")]
    [Description("Cenová hladina pro dealera skupiny D")]
    public string? DealerD { get; set; }

    [Column("VsechnyHladiny")]
    [Description("Zasílat všechny cenové hladiny")]
    public bool IsAllPriceLevels { get; set; }

    /// <summary>
    /// PictureName and Unc are int option codes, for picture file naming on export and for the
    /// transfer method; no value range is checked here.
    /// </summary>
    [Column("PicNameGUID")]
    [Description("E-shop konektor - způsob tvorby názvů souborů při exportu velkého a malého obrázku")]
    public int PictureName { get; set; }

    [Column("UNC")]
    [Description("E-shop konektor - možnosti přenosu dat")]
    public int Unc { get; set; }

    /// <summary>
    /// The Unc strings apply to transfers through local or network folders: folders for export
    /// data, export pictures, import data and the import report, and programs to run after export,
    /// before import and after import.
    /// </summary>
    [Column("UNCExpDataDir")]
    [Description("E-shop konektor - lokální nebo síťové složky - adresář pro export dat")]
    public string? UncExpDataDir { get; set; }

    [Column("UNCExpPicDir")]
    [Description("E-shop konektor - lokální nebo síťové složky - adresář pro export obrázků")]
    public string? UncExpPicDir { get; set; }

    [Column("UNCImpDir")]
    [Description("E-shop konektor - lokální nebo síťové složky - adresář pro import dat")]
    public string? UncImpDir { get; set; }

    [Column("UNCRemImpRep")]
    [Description("E-shop konektor - lokální nebo síťové složky - adresář pro výstupní zprávu importu")]
    public string? UncRemImpRep { get; set; }

    [Column("UNCExpName")]
    [Description("E-shop konektor - lokální nebo síťové složky - jméno a cesta k aplikaci, která se spouští po exportu dat")]
    public string? UncExpName { get; set; }

    [Column("UNCImpName")]
    [Description("E-shop konektor - lokální nebo síťové složky - jméno a cesta k aplikaci, která se spouští před importem dat")]
    public string? UncImpName { get; set; }

    [Column("UNCRemImpAppAft")]
    [Description("E-shop konektor - lokální nebo síťové složky - jméno a cesta k aplikaci, která se spouští po importu dat")]
    public string? UncRemImpAppAft { get; set; }

    /// <summary>
    /// The Ftp members describe the same transfer through an FTP server: host, credentials, remote
    /// folders and passive mode. FtpPort is a plain int with no range check, although TCP ports
    /// span 0 to 65535.
    /// </summary>
    [Column("FTPServerName")]
    [Description("E-shop konektor - FTP server - IP adresa")]
    public string? FtpServerName { get; set; }

    [Column("FTPPort")]
    [Description("E-shop konektor - FTP server - Port")]
    public int FtpPort { get; set; }

    [Column("FTPUserName")]
    [Description("E-shop konektor - FTP server - Jméno uživatele")]
    public string? FtpUserName { get; set; }

    [Column("FTPUserPassword")]
    [Description("E-shop konektor - FTP server - Heslo")]
    public string? FtpUserPassword { get; set; }

    [Column("FTPRmExpDataDir")]
    [Description("E-shop konektor - FTP server - adresář pro export dat")]
    public string? FtpRmExpDataDir { get; set; }

    [Column("FTPRmExpPicDir")]
    [Description("E-shop konektor - FTP server - adresář pro export obrázků")]
    public string? FtpRmExpPicDir { get; set; }

    [Column("FTPRmImpDir")]
    [Description("E-shop konektor - FTP server - adresář pro import dat")]
    public string? FtpRmImpDir { get; set; }

    [Column("FTPDirImpRep")]
    [Description("E-shop konektor - FTP server - adresář pro výstupní zprávu importu")]
    public string? FtpDirImpRep { get; set; }

    [Column("FTPPassive")]
    [Description("E-shop konektor - FTP server - Použít pasivní režim FTP")]
    public bool IsFtpPassive { get; set; }

    /// <summary>
    /// Each remote application has a bool switch and a nullable name: IsFtpExpApl with FtpExpApl
    /// for export, IsFtpImpApl with FtpImpApl for import, and IsFtpImpAplRep with FtpImpAplRep for
    /// the import report.
    /// </summary>
    [Column("ExpApl")]
    [Description("E-shop konektor - FTP server - nastavení vzdálené aplikace - použít vzdálenou aplikaci pro export dat - přepínač")]
    public bool IsFtpExpApl { get; set; }

    [Column("ExpName")]
    [Description("E-shop konektor - FTP server - nastavení vzdálené aplikace - název vzdálené aplikace pro export dat")]
    public string? FtpExpApl { get; set; }

    [Column("ImpApl")]
    [Description("E-shop konektor - FTP server - nastavení vzdálené aplikace - použít vzdálenou aplikaci pro import dat - přepínač")]
    public bool IsFtpImpApl { get; set; }

    [Column("ImpName")]
    [Description("E-shop konektor - FTP server - nastavení vzdálené aplikace - název vzdálené aplikace pro import dat")]
    public string? FtpImpApl { get; set; }

    [Column("ImpAplRep")]
    [Description("E-shop konektor - FTP server - nastavení vzdálené aplikace - použít vzdálenou aplikaci pro výstupní zprávu importu - přepínač")]
    public bool IsFtpImpAplRep { get; set; }

    /// <summary>
    /// Unlike its neighbours, FtpImpAplRep maps to the column FTPRemImpAppAft, so the property name
    /// and column name follow different patterns here.
    /// </summary>
    [Column("FTPRemImpAppAft")]
    [Description("E-shop konektor - FTP server - nastavení vzdálené aplikace - název vzdálené aplikace pro výstupní zprávu importu")]
    public string? FtpImpAplRep { get; set; }

    /// <summary>
    /// IsZip turns on zip compression of import and export files.
    /// </summary>
    [Column("Zip")]
    [Description("E-shop konektor - komprimovat importní a exportní soubory (zip)")]
    public bool IsZip { get; set; }

    /// <summary>
    /// ExportMaxRecords caps the stock items per export file; it is not checked here, so zero or a
    /// negative value is stored as given.
    /// </summary>
    [Column("MaxZaznamuNaSoubor")]
    [Description("E-shop konektor - maximální počet zásob na 1 soubor při exportu")]
    public int ExportMaxRecords { get; set; }

    /// <summary>
    /// From here on, the members serve one specific e-shop service. SendStock and RealStockQuantity
    /// are int option codes, and the three Invoice Type strings name the invoice type used for
    /// foreign-currency, OSS and reverse-charge invoices.
    /// </summary>
    [Column("SendStock")]
    [Description("Shoptet - možnosti odeslání zásob")]
    public int SendStock { get; set; }

    [Column("RealStockQuantity")]
    [Description("Shoptet - možnosti odeslání stavu zásob na skladě.")]
    public int RealStockQuantity { get; set; }

    [Column("InvoiceForeignType")]
    [Description("Shoptet - typ faktury vydané v cizí měně")]
    public string? InvoiceForeignType { get; set; }

    [Column("InvoiceOSSType")]
    [Description("Shoptet - typ faktury vydané v režimu OSS")]
    public string? InvoiceOssType { get; set; }

    [Column("InvoiceRCHType")]
    [Description("Shoptet - typ faktury vydané v režimu Reverse Charge")]
    public string? InvoiceRchType { get; set; }

    /// <summary>
    /// This id and the registration e-mail below identify the shop's account on that service.
    /// </summary>
    [Column("Shoptet_ID")]
    [Description("Shoptet - ID e-shopu")]
    public int Shoptet_Id { get; set; }

    [Column("Shoptet_Email")]
    [Description("Shoptet - registrační e-mail")]
    public string? Shoptet_Email { get; set; }

    /// <summary>
    /// The Last timestamps record the last download of orders, invoices, proforma invoices and
    /// credit notes, and the last upload of orders. DateTime is non-nullable, so a new instance
    /// holds DateTime.MinValue rather than null.
    /// </summary>
    [Column("Shoptet_LastGetOrder")]
    [Description("Shoptet - datum a čas posledního stažení objednávek z Shoptetu")]
    public DateTime Shoptet_LastGetOrder { get; set; }

    [Column("Shoptet_LastPostOrder")]
    [Description("Shoptet - datum a čas posledního odeslání objednávek do Shoptetu")]
    public DateTime Shoptet_LastPostOrder { get; set; }

    [Column("Shoptet_LastGetInvoice")]
    [Description("Shoptet - datum a čas posledního stažení normálních faktur z Shoptetu")]
    public DateTime Shoptet_LastGetInvoice { get; set; }

    [Column("Shoptet_LastGetProforma")]
    [Description("Shoptet - datum a čas posledního stažení zálohových faktur z Shoptetu")]
    public DateTime Shoptet_LastGetProforma { get; set; }

    [Column("Shoptet_LastGetCredit")]
    [Description("Shoptet - datum a čas posledního stažení dobropisů z Shoptetu")]
    public DateTime Shoptet_LastGetCredit { get; set; }
  }
}
