/*
 * Exposes RelationType to GraphQL as the enum IssuedInvoiceRelationType with the Header value
 * removed. Because Header is not in the schema, issued-invoice relation input cannot carry it.
 */
using HotChocolate;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.InputModels.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts.IssuedInvoice;

internal class IssuedInvoiceRelationTypeInputType : EnumType<RelationType>
{
    protected override void Configure(IEnumTypeDescriptor<RelationType> descriptor)
    {
        descriptor.Name("IssuedInvoiceRelationType");

        descriptor.Ignore(RelationType.Header);
    }
}
