/*
 * Maps delivery addresses into GraphQL. Plain fields are read straight from the wrapper, and the
 * nested address reuses AddressType. Company and branch are resolved on demand from their foreign
 * keys against the S3 context.
 */
using HotChocolate.Types;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.GraphQL.Extensions;

using AddressType = Sollaren.S3Api.GraphQL.Types.Agenda.Base.AddressType;
using BranchType = Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook.BranchType;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Base;

public class DeliveryAddressType : BaseS3ObjectType<IDeliveryAddress>
{
    protected override void Configure(IObjectTypeDescriptor<IDeliveryAddress> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(x => x.ContactPersonName)
            .Description("Name of contact person");
            
        descriptor.Field(x => x.Address)
            .Type<AddressType>()
            .Description("Delivery address");

        descriptor.Field(_ => _.Company)
            .AsCompanyField<IDeliveryAddress>(da => da.Company_FK)
            .Description("Delivery company");
            
        descriptor.Field(_ => _.Branch)
            .Type<BranchType>()
            .ResolveWithParent<IDeliveryAddress, IBranch>((parent, s3context) =>
            {
                // The key is copied to a local so the predicate compares against a plain value
                // instead of reaching into the parent object; FirstOrDefault yields null when no
                // branch has that Id, so the field is then null.
                var branch_FK = parent.Branch_FK;
                return s3context.Branches.FirstOrDefault(_ => _.Id == branch_FK);
            })
            .Description("Branch addressk");
    }
}
