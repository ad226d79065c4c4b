/*
 * Read-only view of an Eshop model with an identity, bound to EshopQueryMapper by its attribute,
 * holding the settings of one shop. Its members fall into groups: identity and naming, log file
 * and result e-mailing, price-level labels, picture naming, UNC directories and file names, FTP
 * connection and directories with optional applications, archive, export limit and stock options,
 * invoice types, and a last group of an id, e-mail and five timestamps. Categories leads to the
 * shop's category entries.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

[WrapperMapper(MapperType = typeof(EshopQueryMapper))]
public interface IEshop : IIdentityWrapper<Eshop>
{
    DateTime LastChange {get;}
    Guid Guid { get; }
    int ShopId { get; }
    EshopShopType ShopType { get; }
    int ShopSequence { get; }
    string ShopName { get; }
    bool IsBlueLabels { get; }
    bool IsLogFileEnabled { get; }
    string LogFile { get; }
    bool IsSendResult { get; }
    string? Email { get; }
    string? EmailCopy { get; }
    string? EmailHidden { get; }
    string? EmailSubject { get; }
    EshopEmailOptions EmailOptions { get; }
    bool IsShowEntity { get; }
    /// <summary>
    /// BasicPrice and DealerA to DealerD are optional strings, and IsAllPriceLevels is a separate
    /// flag.
    /// </summary>
    string? BasicPrice { get; }
    string? DealerA { get; }
    string? DealerB { get; }
    string? DealerC { get; }
    string? DealerD { get; }
    bool IsAllPriceLevels { get; }
    EshopPictureName PictureName { get; }
    EshopUnc Unc { get; }
    string UncExpDataDir { get; }
    string UncExpPicDir { get; }
    string UncImpDir { get; }
    string UncRemImpRep { get; }
    string UncExpName { get; }
    string UncImpName { get; }
    string UncRemImpAppAft { get; }
    /// <summary>
    /// In the FTP group, server, user name and password may be null while the remote directory
    /// names are non-null.
    /// </summary>
    string? FtpServerName { get; }
    int FtpPort { get; }
    string? FtpUserName { get; }
    string? FtpUserPassword { get; }
    string FtpRmExpDataDir { get; }
    string FtpRmExpPicDir { get; }
    string FtpRmImpDir { get; }
    string FtpDirImpRep { get; }
    bool IsFtpPassive { get; }
    /// <summary>
    /// Each optional FTP application string comes with its own Is flag.
    /// </summary>
    bool IsFtpExpApl { get; }
    string? FtpExpApl { get; }
    bool IsFtpImpApl { get; }
    string? FtpImpApl { get; }
    bool IsFtpImpAplRep { get; }
    string? FtpImpAplRep { get; }
    bool IsZip { get; }
    int ExportMaxRecords { get; }
    EshopSendStock SendStock { get; }
    EshopRealStockQuantity? RealStockQuantity { get; }
    string? InvoiceForeignType { get; }
    string? InvoiceOssType { get; }
    string? InvoiceRchType { get; }
    int Shoptet_Id { get; }
    string? Shoptet_Email { get; }
    DateTime Shoptet_LastGetOrder { get; }
    DateTime Shoptet_LastPostOrder { get; }
    DateTime Shoptet_LastGetInvoice { get; }
    DateTime Shoptet_LastGetProforma { get; }
    DateTime Shoptet_LastGetCredit { get; }

    IEnumerable<IEshopCategory> Categories { get; }
}
