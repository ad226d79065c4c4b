/*
 * E-shop record embedded in ReceivedOrder. ShopId is Required, which rejects null, empty and
 * whitespace values. ShopType is a non-nullable enum, so when omitted it stays at its zero
 * default.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order.Parts;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Order.Parts;

public class OrderDocumentEshop
{
    [Required]
    public string ShopId { get; set; }

    public EshopShopType ShopType { get; set; }

    public long? DocumentId { get; set; }

    public bool? IsRequestCancel { get; set; }

    public EshopState? State { get; set; }

    [StringLength(100)]
    public string? Note { get; set; }
}
