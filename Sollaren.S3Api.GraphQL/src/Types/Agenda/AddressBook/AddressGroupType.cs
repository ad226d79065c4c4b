/*
 * Exposes the address group model as a GraphQL object type for HotChocolate. Configure runs when
 * the schema is built. It applies the base S3 type configuration first, then gates reading with
 * the company read policy, then declares each field with its description. Most fields map straight
 * onto IAddressGroup properties. The shipper and shipping type are resolved from their foreign
 * keys through shared extension helpers, and the user fields are fetched with a separate query on
 * the S3 database context for each parent group.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook.Parts;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook
{
  public class AddressGroupType : BaseS3ObjectType<IAddressGroup>
  {
    protected override void Configure(IObjectTypeDescriptor<IAddressGroup> descriptor)
    {
      // The base configuration is applied first, and the field declarations below build on the
      // same descriptor.
      base.Configure(descriptor);

      // Reading this type is gated by the company read policy, the same policy used by the bank
      // account and branch types.
      descriptor.AuthorizeWithAgenda(CompanyPolicy.ReadPolicy);

      descriptor.Field(x => x.Id)
                .Description("Unique directory group identifier");

      descriptor.Field(x => x.ShortCut)
                .Description("Shortcut of the directory group");

      descriptor.Field(x => x.Name)
                .Description("Group name");

      descriptor.Field(x => x.Operations)
                .Description("List of operations");

      descriptor.Field(x => x.AddressKeys)
                .Description("List of address keys");

      descriptor.Field(x => x.PriceLevels)
                .Description("List of price levels");

      descriptor.Field(x => x.PriceLists)
                .Description("List of sales price lists");

      descriptor.Field(x => x.IsCredit)
                .Description("Apply credit");

      descriptor.Field(x => x.CreditValue)
                .Description("Amount of credit");

      descriptor.Field(x => x.IsMaturityReceivables)
                .Description("Maturity of receivables");

      descriptor.Field(x => x.IsMaturityLiabilities)
                .Description("Maturity of liabilities");

      descriptor.Field(x => x.MaturityReceivablesDays)
                .Description("Number of days receivables are due");

      descriptor.Field(x => x.MaturityLiabilitiesDays)
                .Description("Number of days liabilities are due");

      descriptor.Field(x => x.Discount)
                .Description("Discount amount in %");

      descriptor.Field(x => x.IsDiscount)
                .Description("Discount for documents");

      descriptor.Field(x => x.IsSendMail)
                .Description("Send mail");

      descriptor.Field(x => x.DealerGroup)
                .Description("E-shop connector only - dealer group (A, B, C, D)");

      descriptor.Field(x => x.IndividualDiscount)
                .Description("E-shop connector only - amount of individual discount in % for internet trading purposes");

      descriptor.Field(x => x.IsPrivatePerson)
                .Description("E-shop connector only - in the online shop kept as a private person");

      descriptor.Field(x => x.IsSendReminders)
                .Description("Send reminders using S3 Automatic");

      descriptor.Field(x => x.Note)
                .Description("Note");

      descriptor.Field(x => x.IsPaymentMethod)
                .Description("Payment method - switch whether to use on receipt");

      descriptor.Field(x => x.PaymentMethod)
                .Description("Payment method");

      descriptor.Field(x => x.IsShippingMethod)
                .Description("Shipping method - switch whether to use on receipt");

      descriptor.Field(x => x.ShippingMethod)
                .Description("Shipping method");

      descriptor.Field(x => x.IsShipping)
                .Description("Shipping - switch whether to use shipping related data on the document");

      descriptor.Field(x => x.Insured)
                .Description("Insurance on - amount (SK version only)");

      descriptor.Field(x => x.ShippingPayroll)
                .Description("Shortcut of shipping payroll (SK version only)");

      descriptor.Field(x => x.ShippingPayment)
                .Description("Shortcut of shipping payment (SK version only)");

      descriptor.Field(x => x.ShippingClass)
                .Description("Shortcut of shipping class (SK version only)");

      descriptor.Field(x => x.ShippingListServices)
                .Description("List of shipping services");

      // The Shipping value is not read directly. AsShippingField is handed the Shipping_FK
      // selector and resolves the shipper from that key.
      descriptor.Field(_ => _.Shipping)
                .AsShippingField<IAddressGroup>(ag => ag.Shipping_FK)
                .Description("Shortcut of the shipper");

      // ShippingType is resolved the same way, from ShippingType_FK through AsShippingTypeField.
      descriptor.Field(_ => _.ShippingType)
                .AsShippingTypeField<IAddressGroup>(ag => ag.ShippingType_FK)
                .Description("Insurance on - amount (SK version only)");

      // User fields come from a query rather than the property: each group returns the
      // AddressGroupUserFields rows whose AddressGroup_FK equals the group's Id, so a group with
      // no such rows gets an empty list.
      descriptor.Field(_ => _.UserFields)
                .Type<ListType<AddressGroupUserFieldType>>()
                .ResolveOnS3DbContext((context, s3context) =>
                {
                  // The parent group's Id is read into a local first, so the filter lambda
                  // compares against a plain value instead of calling back into the resolver
                  // context.
                  var id = context.Parent<IAddressGroup>()
                                  .Id;

                  // For a group with Id 5, only rows with AddressGroup_FK 5 are returned. The
                  // Where result is returned as is, without being materialized here.
                  return s3context.AddressGroupUserFields
                                  .Where(aguf => aguf.AddressGroup_FK == id);
                })
                .Description("User fields");
    }
  }
}
