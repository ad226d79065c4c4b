/*
 * Maps a bank account input model to a GraphQL input object. Bank and currency are nested
 * reference input types, and the other fields take types inferred from their properties.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;

public class BankAccountInputType : InputObjectType<BankAccount>
{
    protected override void Configure(IInputObjectTypeDescriptor<BankAccount> descriptor)
    {
        base.Configure(descriptor);
        descriptor.Field(_ => _.AccountNumber);
        // Bank is bound explicitly to the bank reference input type instead of a type inferred
        // from the property.
        descriptor.Field(_ => _.Bank).Type<BankRefInputType>();
        descriptor.Field(_ => _.Currency).Type<CurrencyRefInputType>();
        descriptor.Field(_ => _.Purpose);
        descriptor.Field(_ => _.UseOnDocument);
    }
}
