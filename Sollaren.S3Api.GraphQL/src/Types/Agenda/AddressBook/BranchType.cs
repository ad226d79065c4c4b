/*
 * Exposes a branch as a GraphQL object type, gated by the company read policy after the base
 * configuration. Contact details map directly onto IBranch properties, the address uses the shared
 * AddressType, and contact persons are loaded with a separate query for each branch.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook.Parts;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook
{
  public class BranchType : BaseS3ObjectType<IBranch>
  {
    protected override void Configure(IObjectTypeDescriptor<IBranch> descriptor)
    {
      base.Configure(descriptor);

      descriptor.AuthorizeWithAgenda(CompanyPolicy.ReadPolicy);

      descriptor.Field(x => x.LastChange)
                .Description("Date and time of last record change");

      descriptor.Field(x => x.Guid)
                .Description("GUID of the branche");

      descriptor.Field(x => x.Code)
                .Description("Branch code");

      // The explicit Type<AddressType>() makes the address appear as the shared address object
      // type rather than a type inferred from the property.
      descriptor.Field(x => x.Address)
                .Type<AddressType>()
                .Description("Address");

      descriptor.Field(x => x.PhonePrefix)
                .Description("Phone - prefix");

      descriptor.Field(x => x.PhoneNumber)
                .Description("Phone - number");

      descriptor.Field(x => x.PhoneClapper)
                .Description("Phone - clapper");

      descriptor.Field(x => x.MobilePrefix)
                .Description("Mobile phone - prefix");

      descriptor.Field(x => x.MobileNumber)
                .Description("Mobile phone - number");

      descriptor.Field(x => x.Email)
                .Description("E-mail address - To whom");

      descriptor.Field(x => x.Note)
                .Description("Note");

      // Contact persons come from the ContactPersons set filtered by Branch_FK equal to the parent
      // branch's Id. A branch with Id 3 lists only persons whose Branch_FK is 3, and a branch with
      // none gets an empty list.
      descriptor.Field(x => x.ContactPersons)
                .Type<ListType<ContactPersonType>>()
                .ResolveOnS3DbContext((context, s3context) =>
                                      {
                                        var id = context.Parent<IBranch>()
                                                        .Id;

                                        return s3context.ContactPersons
                                                        .Where(cp => cp.Branch_FK == id);
                                      })
                .Description("Contact persons");
    }
  }
}
