/*
 * Describes a VAT accounting transaction as a GraphQL object type, adding fields in Configure
 * after the base setup and under the VAT accounting transaction read policy. Most fields are
 * scalar properties passed through with descriptions. The reduced and basic account movement
 * fields go through AsAccountMovementField with their own id selectors. VatPeriods links each
 * transaction to its per-period rows, returned as VatAccountingPeriodTrType objects, by filtering
 * the period table through the S3 database context.
 */
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using System;
using System.Linq;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

/// <summary>
/// Graph QL model VAT accounting transaction
/// </summary>
public class VatAccountingTrType : BaseS3ObjectType<IVatAccountingTr>
{
    /// <see cref="BaseS3ObjectType{T}.Configure"/>
    protected override void Configure(IObjectTypeDescriptor<IVatAccountingTr> descriptor)
    {
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(VatAccountingTrsPolicy.ReadPolicy);

        // Id is exposed without a description; the VatPeriods resolver below also matches period
        // rows on this value.
        descriptor
            .Field(v => v.Id);

        descriptor
            .Field(v => v.ShortCut)
            .Description("Shortcut of VAT accounting");

        descriptor
            .Field(v => v.Type)
            .Description("Type of movement");

        descriptor
            .Field(v => v.Description)
            .Description("Description of VAT accounting");

        descriptor
            .Field(v => v.Note)
            .Description("Note");

        descriptor
            .Field(v => v.LastChangeDate)
            .Description("System date of last record change");

        descriptor
            .Field(v => v.LastChangeTime)
            .Description("System time of last record change");

        descriptor
            .Field(v => v.Year)
            .Description("Year");

        // The reduced and basic levels each pass their own id selector, mirroring the numbered
        // movement fields on the period type.
        descriptor
            .Field(v => v.AccountMovementReduced)
            .AsAccountMovementField<IVatAccountingTr>(vatr => vatr.AccountMovementReduced_Id)
            .Description("Account movement for VAT at reduced level");

        descriptor
            .Field(v => v.AccountMovementBasic)
            .AsAccountMovementField<IVatAccountingTr>(vatr => vatr.AccountMovementBasic_Id)
            .Description("Account movement for VAT at base level");

        descriptor
            .Field(v => v.VatPeriods)
            .Type<ListType<VatAccountingPeriodTrType>>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                var vatAccountingTr = context.Parent<IVatAccountingTr>();
                // Rows must match on both Id and Year, so a transaction with Id 12 does not pick
                // up rows with Id 12 from another year. The filtered sequence is returned without
                // being enumerated here, and no match gives an empty list.
                var interval = s3context.VatAccountingPeriodTrs
                    .Where(vaptr => vaptr.Id == vatAccountingTr.Id && vaptr.Year == vatAccountingTr.Year);
                return interval;
            })
            .Description("VAT periods");
    }
}
