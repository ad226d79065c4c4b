/*
 * Read-only view of a wrapped AlternativeAccessory row, mapped through
 * AlternativeAccessoryQueryMapper. It links an article in a warehouse to a component article in a
 * component warehouse, with a type, an alternative type, a sequence and an amount.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Models.Agenda.Stock;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Stock;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;

[WrapperMapper(MapperType = typeof(AlternativeAccessoryQueryMapper))]
public interface IAlternativeAccessory : IWrapper<AlternativeAccessory>
{
    AlternativeAccessoryType Type { get; }
    AlternativeAccessoryAlternativeType AlternativeType { get; }
    int Sequence { get; }
    string Description { get; }
    decimal ComponentAmount { get; }
    bool IsSymetric { get; }

    int Warehouse_FK { get; }
    int Article_FK { get; }
    /// <summary>
    /// The component keys have no resolved counterparts. Only Warehouse and Article are exposed as
    /// objects, and both are nullable despite their int keys.
    /// </summary>
    int WarehouseComponent_FK { get; }
    int ArticleComponent_FK { get; }

    IWarehouse? Warehouse { get; }
    IArticle? Article { get; }
}
