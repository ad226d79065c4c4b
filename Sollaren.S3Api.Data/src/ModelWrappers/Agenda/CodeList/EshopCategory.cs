/*
 * Presents a stored e-shop category record as the read-only IEshopCategory interface. Each scalar
 * getter reads OriginalEntity when it is called, and foreign keys such as Eshop_FK, Parent_Id and
 * WarehouseGroup_FK come back as raw integers. Type is the only field decoded by a local switch:
 * it maps codes 0–2 to EshopCategoryType and throws MapEnumValueException for anything else. The
 * constructor is private, so instances come only from the static Create factory.
 */
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;



/// <summary>
/// Kategorie obchodu.
/// </summary>
public class EshopCategory : ModelWrappers.Bases.IdentityWrapper<Models.Agenda.CodeList.EshopCategory>, Interfaces.ModelWrappers.Agenda.CodeList.IEshopCategory
{
    #region Properties

    /// <summary>
    /// Identifikační číslo
    /// </summary>
    public override int Id
    {
        get
        {
            // Overrides the base wrapper's Id with the entity's own key.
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
            return OriginalEntity.LastChange;
        }
    }

    public int Lock
    {
        get
        {
            return OriginalEntity.Lock;
        }
    }

    public int Eshop_FK
    {
        get
        {
            return OriginalEntity.Eshop_FK;
        }
    }

    public int Parent_Id
    {
        get
        {
            return OriginalEntity.Parent_Id;
        }
    }

    public int WarehouseGroup_FK
    {
        get
        {
            return OriginalEntity.WarehouseGroup_FK;
        }
    }

    public EshopCategoryType Type
    {
        get
        {
            // Decoded on every read, so a bad stored code surfaces here rather than at
            // construction.
            return ParseType();
        }
    }

    public string Name
    {
        get
        {
            return OriginalEntity.Name;
        }
    }

    public string Description
    {
        get
        {
            return OriginalEntity.Description;
        }
    }

    public string Note
    {
        get
        {
            return OriginalEntity.Note;
        }
    }

    public bool IsNoPublic
    {
        get
        {
            return OriginalEntity.IsNoPublic;
        }
    }

    public bool Changed
    {
        get
        {
            return OriginalEntity.Changed;
        }
    }

    public Guid EshopCategoryGuid
    {
        get
        {
            // The raw Guid goes through the inherited MapGuid helper, as Eshop.Guid does.
            return MapGuid(OriginalEntity.EshopCategoryGuid);
        }
    }
    #endregion 

    #region Navigation properties

    public Interfaces.ModelWrappers.Agenda.Inventory.IWarehouseGroup WarehouseGroup { get; }

    public Interfaces.ModelWrappers.Agenda.CodeList.IEshop Eshop {get;}

    public Interfaces.ModelWrappers.Agenda.CodeList.IEshopCategory Parent {get;}

    public IEshopItemCategory CategoryWarehouseStocks { get; }
    #endregion

    #region Constructors

    private EshopCategory(Models.Agenda.CodeList.EshopCategory Category) : base(Category)
    {

    }

    #endregion

    #region Methods

    /// <summary>
    /// Returns the interface type, so callers never see the concrete wrapper.
    /// </summary>
    public static Interfaces.ModelWrappers.Agenda.CodeList.IEshopCategory Create(Models.Agenda.CodeList.EshopCategory Category)
    {
        return new EshopCategory(Category);
    }

    private EshopCategoryType ParseType()
    {
        // A stored 0 gives Normal, 1 gives All and 2 gives NoPublic; 3, for example, throws
        // MapEnumValueException<EshopCategoryType> carrying 3.
        return OriginalEntity.Type switch
        {
            0 => EshopCategoryType.Normal,
            1 => EshopCategoryType.All,
            2 => EshopCategoryType.NoPublic,
            _ => throw new MapEnumValueException<EshopCategoryType>(OriginalEntity.Type),
        };
    }

    #endregion
}
