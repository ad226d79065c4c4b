/*
 * Exposes the address key model as a GraphQL object type. After the base configuration, reading is
 * gated by the address key list read policy rather than the company read policy used by the other
 * address book types here, and five properties are mapped directly with descriptions.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook
{
  public class AddressKeyType : BaseS3ObjectType<IAddressKey>
  {
    protected override void Configure(IObjectTypeDescriptor<IAddressKey> descriptor)
    {
      base.Configure(descriptor);

      descriptor.AuthorizeWithAgenda(AddressKeyListPolicy.ReadPolicy);

      descriptor.Field(_ => _.LastChange)
                .Description("Date and time of last record change");

      descriptor.Field(_ => _.ShortCut)
                .Description("Shortcut of the address key");

      descriptor.Field(_ => _.Description)
                .Description("Description of the address key");

      descriptor.Field(_ => _.Note)
                .Description("Note");

      descriptor.Field(_ => _.IsPreferred)
                .Description("Preferred address key");
    }
  }
}
