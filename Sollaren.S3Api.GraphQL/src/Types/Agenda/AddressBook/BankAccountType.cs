/*
 * Exposes an agenda bank account as a GraphQL object type, gated by the company read policy. The
 * alias IAgendaBankAccount names the address book bank account interface explicitly while the code
 * list namespace is also imported. Plain fields map directly, and the bank and currency are both
 * resolved from the account's foreign keys.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Main.CodeList;
using IAgendaBankAccount = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.IBankAccount;


namespace Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook
{
  public class BankAccountType : BaseS3ObjectType<IAgendaBankAccount>
  {
    protected override void Configure(IObjectTypeDescriptor<IAgendaBankAccount> descriptor)
    {
      base.Configure(descriptor);

      descriptor.AuthorizeWithAgenda(CompanyPolicy.ReadPolicy);

      descriptor.Field(x => x.AccountNumber)
                .Description("Account number");

      descriptor.Field(x => x.Purpose)
                .Description("VAT purpose");

      // The bank is found by matching the account's BankCode_FK against Banks.Code. FirstOrDefault
      // makes the field null when no bank has that code, and takes the first match if several
      // share it.
      descriptor.Field(_ => _.Bank)
                .Type<BankType>()
                .ResolveOnS3DbContext((context, s3context) =>
                                        {
                                          var bankCodeFK = context.Parent<IAgendaBankAccount>()
                                                                  .BankCode_FK;
                                          return s3context.Banks
                                                          .FirstOrDefault(b => b.Code == bankCodeFK);
                                        })
                .Description("Bank");

      descriptor.Field(_ => _.Currency)
                .AsCurrencyField<IAgendaBankAccount>(ba => ba.Currency_FK)
                .Description("Currency");
    }
  }
}
