/*
 * Describes the e-shop part of an invoicing document in GraphQL. It has five described scalar
 * fields, plus an eshop field that looks up the matching entry in the e-shop code list.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts;

public class EshopType : BaseS3ObjectType<IEshop>
{
    protected override void Configure(IObjectTypeDescriptor<IEshop> descriptor)
    {
        base.Configure(descriptor);

        // The name is set explicitly because the code-list IEshop resolved below has the same
        // interface name.
        descriptor.Name("invoicingEshop");

        descriptor.Field(x => x.IsNew).Description("The variable determines whether the address is a new address from the Internet (it is marked in bold in the list)");
        descriptor.Field(x => x.DocumentId).Description("Document ID in e-shop");
        descriptor.Field(x => x.IsRequestCancel).Description("Request from e-shop to cancel the document");
        descriptor.Field(x => x.Note).Description("Note");
        descriptor.Field(x => x.ShopId).Description("E-shop ID");

        descriptor.Field(_ => _.CodeListEshop)
            .Name("eshop")
            .ResolveWithParent<IEshop, Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList.IEshop?>((parent, s3context) =>
            {
                // Copying the key to a local means the lookup expression closes over a plain int,
                // not the parent object.
                int shop_FK = parent.Shop_FK;
                // Returns the first code-list row whose ShopId equals the parent's Shop_FK, or
                // null when none matches.
                return s3context.Eshops.FirstOrDefault(_ => _.ShopId == shop_FK);
            })
            .Description("Code list of e-shop");


    }
}
