/*
 * Exposes the CompanyEshop input model as a GraphQL input object with nine fields, each typed by
 * inference from its property.
 */
using System.Diagnostics.CodeAnalysis;
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook.Parts;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook.Parts;

[SuppressMessage("ReSharper", "InconsistentNaming")]
public class CompanyEshopInputType : InputObjectType<CompanyEshop>
{
    protected override void Configure(IInputObjectTypeDescriptor<CompanyEshop> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.Export);
        descriptor.Field(_ => _.IsShoptet);
        descriptor.Field(_ => _.Id);
        descriptor.Field(_ => _.Login);
        descriptor.Field(_ => _.Password);
        descriptor.Field(_ => _.IsDealer);
        descriptor.Field(_ => _.DealerGroup);
        descriptor.Field(_ => _.IndividualDiscount);
        descriptor.Field(_ => _.IsPrivatePerson);
    }
}
