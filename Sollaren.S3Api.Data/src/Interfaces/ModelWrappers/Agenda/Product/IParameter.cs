/*
 * Read-only view of a wrapped Parameter row. It links a source type and id to a destination type,
 * id and item, and holds a string Value.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Product;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;

public interface IParameter : IIdentityWrapper<Parameter>
{
    string? SrcType { get; }
    int SrcID { get; }
    string DstType { get; }
    int DstID { get; }
    int DstItemID { get; }
    int Sequence { get; }
    string Value { get; }

    /// <summary>
    /// Qualified with CodeList because this interface has the same name.
    /// </summary>
    CodeList.IParameter? CodeListParameter { get; }
}
