/*
 * Read-only wrapper view of a ShippingType model with the same shortcut, name, note and shipping
 * id members as IShippingAdd, but without its Type.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

public interface IShippingType : IWrapper<ShippingType>, IWrapper
{
    public string ShortCut { get; }
    public string Name { get; }
    public string Note { get; }
    
    public int ShippingId { get; }
}
