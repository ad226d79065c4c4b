/*
 * Exposes a VAT accounting period transaction row as a GraphQL object type, built through
 * HotChocolate's descriptor in Configure. The base configuration runs first. Read access is then
 * guarded by the same VAT accounting transaction read policy that VatAccountingTrType uses.
 * VatPeriod is resolved by looking up the stored period id through the S3 database context. The
 * six numbered account movement fields are each wired to their own id property through
 * AsAccountMovementField.
 */
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.GraphQL.Abstraction;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using System.Linq;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

/// <summary>
/// Graph QL model VAT accounting period transaction
/// </summary>
public class VatAccountingPeriodTrType : BaseS3ObjectType<IVatAccountingPeriodTr>
{
    /// <see cref="BaseS3ObjectType{T}.Configure"/>
    protected override void Configure(IObjectTypeDescriptor<IVatAccountingPeriodTr> descriptor)
    {
        // Base configuration is applied before this type adds authorization and fields; dropping
        // the call would skip whatever BaseS3ObjectType sets up.
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(VatAccountingTrsPolicy.ReadPolicy);

        descriptor
            .Field(v => v.VatPeriod)
            .Type<VatPeriodType>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                // Parent returns the period transaction row currently being resolved, and only its
                // VatPeriodId is needed for the lookup.
                var vatPeriodId = context.Parent<IVatAccountingPeriodTr>().VatPeriodId;
                // FirstOrDefault yields null when no period has that id, so the field resolves to
                // null rather than failing; for example, VatPeriodId 7 with no period 7 gives
                // null.
                var result = s3context.VatPeriods
                    .FirstOrDefault(p => p.Id == vatPeriodId);
                return result;
            })
            .Description("VAT period)");

        descriptor
            .Field(v => v.Year)
            .Description("Year");

        // Each numbered movement field is paired with the _Id property of the same number, and the
        // selector passed here is the only link between the field and its id, so the suffixes must
        // stay aligned.
        descriptor
            .Field(v => v.AccountMovement_1)
            .AsAccountMovementField<IVatAccountingPeriodTr>(vaptr => vaptr.AccountMovement_1_Id)
            .Description("Account movement for VAT at the first vat rate character");

        descriptor
            .Field(v => v.AccountMovement_2)
            .AsAccountMovementField<IVatAccountingPeriodTr>(vaptr => vaptr.AccountMovement_2_Id)
            .Description("Account movement for VAT at the second vat rate character");

        descriptor
            .Field(v => v.AccountMovement_3)
            .AsAccountMovementField<IVatAccountingPeriodTr>(vaptr => vaptr.AccountMovement_3_Id)
            .Description("Account movement for VAT at the third vat rate character");

        descriptor
            .Field(v => v.AccountMovement_4)
            .AsAccountMovementField<IVatAccountingPeriodTr>(vaptr => vaptr.AccountMovement_4_Id)
            .Description("Account movement for VAT at the fourth vat rate character");

        descriptor
            .Field(v => v.AccountMovement_5)
            .AsAccountMovementField<IVatAccountingPeriodTr>(vaptr => vaptr.AccountMovement_5_Id)
            .Description("Account movement for VAT at the fifth vat rate character");

        descriptor
            .Field(v => v.AccountMovement_6)
            .AsAccountMovementField<IVatAccountingPeriodTr>(vaptr => vaptr.AccountMovement_6_Id)
            .Description("Account movement for VAT at the six vat rate character");
    }
}
