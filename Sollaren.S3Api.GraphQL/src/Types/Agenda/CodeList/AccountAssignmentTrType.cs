/*
 * Defines the GraphQL object type for a transaction-side account assignment, readable only under
 * its own read policy. It exposes the record's columns and resolves the linked account movement,
 * VAT accounting transaction and VAT classification from identifier values on the parent. The VAT
 * accounting lookup is scoped by both shortcut and year, and an empty key yields null without
 * touching the database.
 */
using HotChocolate.Authorization;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

public class AccountAssignmentTrType : BaseS3ObjectType<IAccountAssignmentTr>
{
    protected override void Configure(IObjectTypeDescriptor<IAccountAssignmentTr> descriptor)
    {
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(AccountAssignmentTrsPolicy.ReadPolicy);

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

        // The account movement is resolved by the shared movement helper from the parent's
        // movement identifier column.
        descriptor.Field(_ => _.AccountMovement)
            .AsAccountMovementField<IAccountAssignmentTr>(aatr => aatr.AccountMovement_Id)
            .Description("Accounting movement for the tax base");

        descriptor.Field(_ => _.VatAccountingTr)
            .Type<VatAccountingTrType>()
            .ResolveOnS3DbContext((IResolverContext context, IS3DbContext s3context) =>
            {
                // Reads the parent assignment to get the identifier and the year used to filter
                // candidates.
                var aatr = context.Parent<IAccountAssignmentTr>();

                var vatAccountingTrShortCut = aatr.VatAccountingTr_Id;
                
                // A null or empty identifier means there is no link, so no query runs and the
                // field is null.
                if (!string.IsNullOrEmpty(vatAccountingTrShortCut))
                {
                    // Both conditions must match. For example, a shortcut that exists only under
                    // another year gives null.
                    return s3context.VatAccountingTrs
                                    .FirstOrDefault(vatr => vatr.ShortCut == vatAccountingTrShortCut && vatr.Year == aatr.Year);
                }
                else
                {
                    return null;
                }
            })
            .Description("VAT accounting");

        descriptor.Field(_ => _.VatClassification)
                  .AsVatClassificationField<IAccountAssignmentTr>(ii => ii.VatClassification_Id)
                  .Description("VAT classification");
    }
}
