/*
 * Defines the GraphQL object type for an account assignment record, readable only under the
 * account-assignment read policy. It exposes the record's plain columns and resolves linked
 * records from foreign-key values on the parent. Base configuration runs first, then
 * authorization, then the field list. The VAT accounting lookup matches on both shortcut and year,
 * so an assignment links only to the VAT accounting row of its own year.
 */
using HotChocolate.Authorization;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

public class AccountAssignmentAccType : BaseS3ObjectType<IAccountAssignmentAcc>
{
    protected override void Configure(IObjectTypeDescriptor<IAccountAssignmentAcc> descriptor)
    {
        // Runs the shared base configuration first, so the fields below are added on top of it.
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(AccountAssignmentAccsPolicy.ReadPolicy);

        descriptor.Field(@_ => @_.ShortCut)
                  .Description("Shortcut of account assignment");

        descriptor.Field(@_ => @_.Type)
                  .Description("Account assignment type");

        descriptor.Field(@_ => @_.Description)
                  .Description("Description of account assignment");

        descriptor.Field(@_ => @_.Note)
                  .Description("Note");

        descriptor.Field(@_ => @_.LastChangeDate)
                  .Description("System date of last record change");

        descriptor.Field(@_ => @_.LastChangeTime)
                  .Description("System time of last record change");

        descriptor.Field(@_ => @_.Year)
                  .Description("Year");

        // The debit and credit accounts come from their own foreign-key columns through the shared
        // account-chart helper, not from the navigation properties.
        descriptor.Field(_ => _.AccountDebits)
            .AsAccountChartField<IAccountAssignmentAcc>(aaa => aaa.AccountDebits_FK)
            .Description("Account debit for the tax base");

        descriptor.Field(_ => _.AccountCredits)
            .AsAccountChartField<IAccountAssignmentAcc>(aaa => aaa.AccountCredits_FK)
            .Description("Account credit for the tax base");

        descriptor.Field(_ => _.VatAccounting)
                  .Type<VatAccountingAccType>()
                  .ResolveOnS3DbContext((IResolverContext context, IS3DbContext s3context) =>
                  {
                      // The parent assignment supplies both the key and the year that scope the
                      // lookup.
                      var aa = context.Parent<IAccountAssignmentAcc>();

                      var vatAccouninShortCut = aa.VatAccounting_FK;

                      // A null or empty key returns null without querying. A key that matches no
                      // row for the parent's year also gives null, because FirstOrDefault finds
                      // nothing.
                      if (!string.IsNullOrEmpty(vatAccouninShortCut))
                      {
                          return s3context.VatAccountingAccs
                                          .FirstOrDefault(ii => ii.ShortCut == vatAccouninShortCut && ii.Year == aa.Year);
                      }
                      else
                      {
                          return null;
                      }
                  })
                  .Description("VAT accounting abbreviation")
                  .Description("VAT accounting");

        // The VAT classification is resolved by the shared helper from the classification foreign
        // key.
        descriptor.Field(_ => _.VatClassification)
                  .AsVatClassificationField<IAccountAssignmentAcc>(ii => ii.VatClassification_FK)
                  .Description("Abbreviation of VAT breakdown")
                  .Description("VAT classification");
    }
}
