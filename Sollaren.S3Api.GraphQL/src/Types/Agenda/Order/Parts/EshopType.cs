/*
 * Describes the e-shop part of an order as a GraphQL object type named orderEshop. Status, note
 * and cancellation flags are exposed directly. A linked e-shop code list entry is resolved from
 * the parent's Shop_FK string through the S3 context.
 */
using System.Linq;
using HotChocolate;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.Parts;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Order.Parts;

/// <summary>
/// GraphQL type for <see cref="IEshop"/>.
/// </summary>
public class EshopType : BaseS3ObjectType<IEshop>
{
    protected override void Configure(IObjectTypeDescriptor<IEshop> descriptor)
    {
        base.Configure(descriptor);
        // Gives the type the explicit schema name orderEshop rather than a name derived from the
        // class.
        descriptor.Name("orderEshop");
        
        descriptor.Field(x => x.IsNew)
            .Description("Variable specifies whether this is a new order document from e-shop");
        
        descriptor.Field(x => x.DocumentId)
            .Description("Order document ID in e-shop");
        
        descriptor.Field(x => x.State)
            .Description("Order document status in e-shop");
        
        descriptor.Field(x => x.IsRequestCancel)
            .Description("Request from e-shop to cancel the order document");
        
        descriptor.Field(x => x.IsConfirmCancel)
            .Description("Confirmation of cancellation of e-shop order document from Money");
        
        descriptor.Field(x => x.Note)
            .Description("Order document note in e-shop");
        
        // Published as eshop. Its value comes from the resolver lambda, which receives the parent
        // IEshop and the S3 context, rather than from reading CodeListEshop.
        descriptor.Field(x => x.CodeListEshop)
            .Name("eshop")
            .ResolveWithParent<IEshop, Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList.IEshop?>((parent, s3context) =>
            {
                // Shop_FK is a string key. A null, empty or non-numeric value fails TryParse, and
                // zero or negative ids also count as no link, so the field returns null without
                // querying; for example "12" looks up ShopId 12, while "0" or "abc" yields null.
                if (int.TryParse(parent.Shop_FK, out var shopId) && shopId > 0)
                {
                    // FirstOrDefault gives null when no e-shop has that id, so a key pointing at a
                    // missing e-shop also resolves to null.
                    return s3context.Eshops.FirstOrDefault(x => x.ShopId == shopId);
                }

                return null;
            })
            .Description("Code list of e-shop");
        
    }
}
