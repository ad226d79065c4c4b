/*
 * Presents a stored e-shop record as the read-only IEshop interface. Every getter except
 * Categories reads OriginalEntity at the moment it is called, so each value reflects the entity at
 * that time. Most fields pass straight through unchanged. Integer codes for email options,
 * connection kind, stock sending and real stock quantity are turned into enums by private Parse
 * methods that the getters call. Those methods throw MapEnumValueException on an unknown code,
 * except the real stock quantity one, which returns null. The constructor is private, so instances
 * come only from the static Create factory.
 */
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Extensions;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

/// <summary>
/// Obchod
/// </summary>
public class Eshop : ModelWrappers.Bases.IdentityWrapper<Models.Agenda.CodeList.Eshop>, Interfaces.ModelWrappers.Agenda.CodeList.IEshop
{
    #region Properties

    /// <summary>
    /// Identifikační číslo
    /// </summary>
    public override int Id
    {
        get
        {
            // Id overrides the base wrapper's member and returns the entity's own key, so identity
            // comparisons in the base use the stored value.
            return OriginalEntity.Id;
        }
    }

    /// <summary>
    /// Čas poslední změny dat.
    /// </summary>
    public DateTime LastChange
    {
        get
        {
            // LastChange is non-nullable here and is returned exactly as stored, with no mapping
            // helper.
            return OriginalEntity.LastChange;
        }
    }

    public Guid Guid
    {
        get
        {
            // The raw Guid field goes through the inherited MapGuid helper rather than being
            // returned as stored.
            return MapGuid(OriginalEntity.Guid);
        }
    }

    public int ShopId
    {
        get
        {
            return OriginalEntity.ShopId;
        }
    }

    public EshopShopType ShopType
    {
        get
        {
            // The shop type is decoded by the shared EnumExtensions.ParseEshopShopType helper, not
            // by a local switch like the other coded fields in this class.
            return EnumExtensions.ParseEshopShopType(OriginalEntity.ShopType);
        }
    }

    /// <summary>
    /// Pořadí obchodu.
    /// </summary>
    public int ShopSequence
    {
        get
        {
            return OriginalEntity.ShopSequence;
        }
    }

    /// <summary>
    /// Jméno.
    /// </summary>
    public string ShopName
    {
        get
        {
            return OriginalEntity.ShopName;
        }
    }

    /// <summary>
    /// Používá modré štítky.
    /// </summary>
    public bool IsBlueLabels
    {
        get
        {
            return OriginalEntity.IsBlueLabels;
        }
    }

    public bool IsLogFileEnabled
    {
        get
        {
            return OriginalEntity.IsLogFileEnabled;
        }
    }

    public string LogFile
    {
        get
        {
            return OriginalEntity.LogFile;
        }
    }

    /// <summary>
    /// Odesílají se zpět výsledky mezi.
    /// </summary>
    public bool IsSendResult
    {
        get
        {
            return OriginalEntity.IsSendResult;
        }
    }

    /// <summary>
    /// Email obchodu.
    /// </summary>
    public string Email
    {
        get
        {
            return OriginalEntity.Email;
        }    
    }

    /// <summary>
    /// Kopie emailu pro obchod.
    /// </summary>
    public string EmailCopy
    {
        get
        {
            return OriginalEntity.EmailCopy;
        }
    }

    /// <summary>
    /// Password do emailu obchodu.
    /// </summary>
    public string EmailHidden
    {
        get
        {
            return OriginalEntity.EmailHidden;
        }
    }

    /// <summary>
    /// Předmět emailu obchodu.
    /// </summary>
    public string EmailSubject
    {
        get
        {
            return OriginalEntity.EmailSubject;
        }
    }

    /// <summary>
    /// EmailOptions
    /// </summary>
    public EshopEmailOptions EmailOptions
    {
        get
        {
            // Decoding runs on every read, not once at construction. A stored code outside 0–3
            // therefore makes this getter throw, not the Create call.
            return ParseEmailOptions();
        }
    }

    /// <summary>
    /// Ukazovat ceny celých skladových jednotek.
    /// </summary>
    public bool IsShowEntity
    {
        get
        {
            return OriginalEntity.IsShowEntity;
        }
    }

    /// <summary>
    /// Základní cena při exportu do ID-webu
    /// </summary>
    public string BasicPrice
    {
        get
        {
            // BasicPrice and the DealerA–DealerD prices are strings passed through unchanged; this
            // class neither parses nor validates them.
            return OriginalEntity.BasicPrice;
        }
    }

    /// <summary>
    /// Prodejní cena A, která se posílá do ID-webu jako „DealerA“
    /// </summary>
    public string DealerA
    {
        get
        {
            return OriginalEntity.DealerA;
        }
    }

    /// <summary>
    /// Prodejní cena B, která se posílá do ID-webu jako „DealerB“
    /// </summary>
    public string DealerB
    {
        get
        {
            return OriginalEntity.DealerB;
        }
    }

    /// <summary>
    /// Prodejní cena C, která se posílá do ID-webu jako „DealerC“
    /// </summary>
    public string DealerC
    {
        get
        {
            return OriginalEntity.DealerC;
        }
    }

    /// <summary>
    /// Prodejní cena D, která se posílá do ID-webu jako „DealerD“
    /// </summary>
    public string DealerD
    {
        get
        {
            return OriginalEntity.DealerD;
        }
    }

    /// <summary>
    /// Exportovat do ID-Webu všechny cenové úrovně
    /// </summary>
    public bool IsAllPriceLevels
    {
        get
        {
            return OriginalEntity.IsAllPriceLevels;
        }
    }

    public EshopPictureName PictureName
    {
        get
        {
            return ParseEshopPictureName();
        }
    }

    /// <summary>
    /// Způsob připojení ke vzdálenému serveru pro export stavu skladu a dokladů.
    /// </summary>
    public EshopUnc Unc
    {
        get
        {
            // Decoded on each read by ParserUnc; a stored code other than 0 or 1 makes this getter
            // throw MapEnumValueException.
            return ParserUnc();
        }
    }

    public string UncExpDataDir
    {
        get
        {
            return OriginalEntity.UncExpDataDir;
        }
    }

    public string UncExpPicDir
    {
        get
        {
            return OriginalEntity.UncExpPicDir;
        }
    }

    public string UncImpDir
    {
        get
        {
            return OriginalEntity.UncImpDir;
        }
    }

    public string UncRemImpRep
    {
        get
        {
            return OriginalEntity.UncRemImpRep;
        }
    }

    public string UncExpName
    {
        get
        {
            return OriginalEntity.UncExpName;
        }        
    }

    public string UncImpName
    {
        get
        {
            return OriginalEntity.UncImpName;
        }      
    }

    public string UncRemImpAppAft
    {
        get
        {
            return OriginalEntity.UncRemImpAppAft;
        }        
    }

    public string FtpServerName
    {
        get
        {
            return OriginalEntity.FtpServerName;
        }
    }

    public int FtpPort
    {
        get
        {
            // The port is returned as stored; this class applies no default and no range check.
            return OriginalEntity.FtpPort;
        }       
    }

    public string FtpUserName
    {
        get
        {
            return OriginalEntity.FtpUserName;
        }        
    }

    public string FtpUserPassword
    {
        get
        {
            return OriginalEntity.FtpUserPassword;
        }        
    }

    public string FtpRmExpDataDir
    {
        get
        {
            return OriginalEntity.FtpRmExpDataDir;
        }
    }

    public string FtpRmExpPicDir
    {
        get
        {
            return OriginalEntity.FtpRmExpPicDir;
        }
    }

    public string FtpRmImpDir
    {
        get
        {
            return OriginalEntity.FtpRmImpDir;
        }
    }

    public string FtpDirImpRep
    {
        get
        {
            return OriginalEntity.FtpDirImpRep;
        }
    }

    public bool IsFtpPassive
    {
        get
        {
            return OriginalEntity.IsFtpPassive;
        }
    }

    public bool IsFtpExpApl
    {
        get
        {
            return OriginalEntity.IsFtpExpApl;
        }        
    }

    public string FtpExpApl
    {
        get
        {
            return OriginalEntity.FtpExpApl;
        }        
    }

    public bool IsFtpImpApl
    {
        get
        {
            return OriginalEntity.IsFtpImpApl;
        }        
    }

    public string FtpImpApl
    {
        get
        {
            return OriginalEntity.FtpImpApl;
        }        
    }

    public bool IsFtpImpAplRep
    {
        get
        {
            return OriginalEntity.IsFtpImpAplRep;
        }        
    }

    public string FtpImpAplRep
    {
        get
        {
            return OriginalEntity.FtpImpAplRep;
        }
    }

    public bool IsZip
    {
        get
        {
            return OriginalEntity.IsZip;
        }        
    }

    public int ExportMaxRecords
    {
        get
        {
            // Returned as stored; zero or negative values are not checked or replaced here.
            return OriginalEntity.ExportMaxRecords;
        }
    }

    public EshopSendStock SendStock
    {
        get
        {
            // Decoded on each read by ParseSendStock; any stored code outside 0–2 throws from this
            // getter.
            return ParseSendStock();
        }
    }

    public EshopRealStockQuantity? RealStockQuantity
    {
        get
        {
            // This is the only coded property that can be null: an unmapped code yields null
            // instead of an exception, so callers must check HasValue before using it.
            return ParseRealStockQuantity();
        }
    }

    public string InvoiceForeignType
    {
        get
        {
            return OriginalEntity.InvoiceForeignType;
        }        
    }

    public string InvoiceOssType
    {
        get
        {
            return OriginalEntity.InvoiceOssType;
        }        
    }

    public string InvoiceRchType
    {
        get
        {
            return OriginalEntity.InvoiceRchType;
        }        
    }

    public int Shoptet_Id
    {
        get
        {
            return OriginalEntity.Shoptet_Id;
        }
    }

    public string Shoptet_Email
    {
        get
        {
            return OriginalEntity.Shoptet_Email;
        }
    }

    public DateTime Shoptet_LastGetOrder
    {
        get
        {
            return OriginalEntity.Shoptet_LastGetOrder;
        }
    }

    public DateTime Shoptet_LastPostOrder
    {
        get
        {
            return OriginalEntity.Shoptet_LastPostOrder;
        }
    }

    public DateTime Shoptet_LastGetInvoice
    {
        get
        {
            return OriginalEntity.Shoptet_LastGetInvoice;
        }
    }

    public DateTime Shoptet_LastGetProforma
    {
        get
        {
            return OriginalEntity.Shoptet_LastGetProforma;
        }
    }

    public DateTime Shoptet_LastGetCredit
    {
        get
        {
            return OriginalEntity.Shoptet_LastGetCredit;
        }
    }

    public IEnumerable<IEshopCategory> Categories {get;}
    #endregion

    #region Constructors

    /// <summary>
    /// The constructor is private and only passes the entity to the base wrapper; the getters read
    /// it back through OriginalEntity.
    /// </summary>
    private Eshop(Models.Agenda.CodeList.Eshop Shop) : base(Shop)
    {

    }

    #endregion

    #region Methods

    /// <summary>
    /// Create is the only way to build this wrapper from outside, and it returns IEshop so callers
    /// depend only on the interface.
    /// </summary>
    public static Interfaces.ModelWrappers.Agenda.CodeList.IEshop Create(Models.Agenda.CodeList.Eshop Shop)
    {
        return new Eshop(Shop);
    }

    private EshopEmailOptions ParseEmailOptions()
    {
        // The codes map in order. For example, a stored 2 gives OnlyErrorWarning, while 4 or -1
        // throws MapEnumValueException<EshopEmailOptions> carrying the raw value.
        return OriginalEntity.EmailOptions switch
        {
            0 => EshopEmailOptions.Always,
            1 => EshopEmailOptions.OnlyOneEntity,
            2 => EshopEmailOptions.OnlyErrorWarning,
            3 => EshopEmailOptions.OnlyError,
            _ => throw new MapEnumValueException<EshopEmailOptions>(OriginalEntity.EmailOptions),
        };
    }

    private EshopPictureName ParseEshopPictureName()
    {
        return OriginalEntity.PictureName switch
        {
            0 => EshopPictureName.Id,
            1 => EshopPictureName.Id,
            _ => throw new MapEnumValueException<EshopPictureName>(OriginalEntity.PictureName),
        };
    }

    private EshopUnc ParserUnc()
    {
        // A stored 0 selects FtpServer and 1 selects LocalNetFolder. For example, 2 throws
        // MapEnumValueException<EshopUnc> with the value 2.
        return OriginalEntity.Unc switch
        {
            0 => EshopUnc.FtpServer,
            1 => EshopUnc.LocalNetFolder,
            _ => throw new MapEnumValueException<EshopUnc>(OriginalEntity.Unc),
        };
    }

    private EshopRealStockQuantity? ParseRealStockQuantity()
    {
        // There is no arm for 0, so 0, 3 or a negative code all return null. Only 1 (AssumedState)
        // and 2 (RealState) map to a value.
        return OriginalEntity.RealStockQuantity switch
        {
            1 => EshopRealStockQuantity.AssumedState,
            2 => EshopRealStockQuantity.RealState,
            _ => null,
        };
    }

    private EshopSendStock ParseSendStock()
    {
        // A stored 0 gives All, 1 gives OnlyNewStocks and 2 gives OnlyQuantitiesPrices; a 3, for
        // example, throws MapEnumValueException<EshopSendStock>.
        return OriginalEntity.SendStock switch
        {
            0 => EshopSendStock.All,
            1 => EshopSendStock.OnlyNewStocks,
            2 => EshopSendStock.OnlyQuantitiesPrices,
            _ => throw new MapEnumValueException<EshopSendStock>(OriginalEntity.SendStock),
        };
    } 
    #endregion
}
