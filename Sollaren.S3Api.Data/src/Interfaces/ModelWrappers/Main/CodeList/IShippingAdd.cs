/*
 * Read-only wrapper view of a ShippingAdd model, exposing a shortcut, name, note, a shipping id
 * and a ShippingAddType value.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

public interface IShippingAdd : IWrapper<ShippingAdd>, IWrapper
{
    public string ShortCut { get; }
    public string Name { get; }
    public string Note { get; }
    
    public int ShippingId { get; }
    
    public ShippingAddType Type { get; }
}
