/*
 * Describes the e-shop settings attached to an address-book company as a GraphQL object type.
 * After base setup and the company read policy, each property is bound as-is with a description.
 * Most descriptions limit the value to the "E-shop connector" integration, while IsShoptet refers
 * to Shoptet.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook.Parts;

/// <summary>
/// Represents the GraphQL object type of the <see cref="ICompanyEshop"/>.
/// </summary>
public class CompanyEshopType : BaseS3ObjectType<ICompanyEshop>
{
    /// <inheritdoc />
    protected override void Configure(IObjectTypeDescriptor<ICompanyEshop> descriptor)
    {
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(CompanyPolicy.ReadPolicy);

        // Export and IsShoptet are separate flags, and each description names the one online-store
        // integration whose membership that flag marks.
        descriptor.Field(x => x.Export)
            .Description("E-shop connector only - variable specifies whether the address is part of the online store \"E-shop connector\"");
        descriptor.Field(x => x.IsShoptet)
            .Description("Shoptet only - the variable determines whether the address is part of the online store \"Shoptet\"");
        descriptor.Field(x => x.IsNew)
            .Description(
                "The variable determines whether the address is a new address from the Internet (it is marked in bold in the list)");
        descriptor.Field(x => x.EshopId)
            .Description("E-shop connector only - ID of the address on the online shop");
        descriptor.Field(x => x.Login)
            .Description("E-shop connector only - login name to the online shop");
        descriptor.Field(x => x.Password)
            .Description("E-shop connector only - login password");
        // IsDealer, DealerGroup and IndividualDiscount describe dealer trading: the flag says a
        // dealer group is set, the group letter picks it, and the discount is a percentage for
        // internet trading.
        descriptor.Field(x => x.IsDealer)
            .Description(
                "E-shop connector only - the variable determines whether a dealer group is set up at the address for the purpose of online trading");
        descriptor.Field(x => x.DealerGroup)
            .Description("E-shop connector only - dealer group (A, B, C, D)");
        descriptor.Field(x => x.IndividualDiscount)
            .Description("E-shop connector only - amount of individual discount in % for internet trading purposes");
        descriptor.Field(x => x.IsPrivatePerson)
            .Description("E-shop connector only - in the online shop kept as a private person");
    }
}
