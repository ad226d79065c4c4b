/*
 * Defines the GraphQL object type for one period row of VAT accounting, which VatAccountingAccType
 * returns through its VatPeriods list. It uses the same read policy as the parent type. VatPeriod
 * is resolved by looking up the VAT period whose Id equals the row's VatPeriodId. Twelve account
 * references, six debit and six credit, are registered through RegisterRefField, following the
 * parent type's pattern.
 */
using System;
using System.Linq;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using HotChocolate.Resolvers;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList
{
    public class VatAccountingPeriodAccType : BaseS3ObjectType<IVatAccountingPeriodAcc>
    {
        protected override void Configure(IObjectTypeDescriptor<IVatAccountingPeriodAcc> descriptor)
        {
            base.Configure(descriptor);
            // Reusing VatAccountingAccsPolicy.ReadPolicy means one permission covers both records
            // and their period rows.
            descriptor.AuthorizeWithAgenda(VatAccountingAccsPolicy.ReadPolicy);

            descriptor.Field(_ => _.Year)
                .Description("Year");
            descriptor.Field(_ => _.VatPeriod)
                .Description("VAT period")
                .Type<VatPeriodType>()
                .ResolveOnS3DbContext((context, s3context) =>
                {
                    // FirstOrDefault yields null when no period matches, so the field resolves to
                    // null. If several periods share the Id, the query has no ordering and any one
                    // of them may be returned.
                    var vatPeriodId = context.Parent<IVatAccountingPeriodAcc>().VatPeriodId;
                    return s3context.VatPeriods
                        .FirstOrDefault(p => p.Id == vatPeriodId);
                })
                ;

            // Each numbered slot maps to the _Id of the same number. Adding a slot needs both the
            // interface property and another call here, otherwise the field is left without the
            // account-chart resolver.
            RegisterRefField(descriptor, _ => _.AccountDebits_1, a => a.AccountDebits_1_Id);
            RegisterRefField(descriptor, _ => _.AccountDebits_2, a => a.AccountDebits_2_Id);
            RegisterRefField(descriptor, _ => _.AccountDebits_3, a => a.AccountDebits_3_Id);
            RegisterRefField(descriptor, _ => _.AccountDebits_4, a => a.AccountDebits_4_Id);
            RegisterRefField(descriptor, _ => _.AccountDebits_5, a => a.AccountDebits_5_Id);
            RegisterRefField(descriptor, _ => _.AccountDebits_6, a => a.AccountDebits_6_Id);
            RegisterRefField(descriptor, _ => _.AccountCredits_1, a => a.AccountCredits_1_Id);
            RegisterRefField(descriptor, _ => _.AccountCredits_2, a => a.AccountCredits_2_Id);
            RegisterRefField(descriptor, _ => _.AccountCredits_3, a => a.AccountCredits_3_Id);
            RegisterRefField(descriptor, _ => _.AccountCredits_4, a => a.AccountCredits_4_Id);
            RegisterRefField(descriptor, _ => _.AccountCredits_5, a => a.AccountCredits_5_Id);
            RegisterRefField(descriptor, _ => _.AccountCredits_6, a => a.AccountCredits_6_Id);
        }

        /// <summary>
        /// This helper matches the one in VatAccountingAccType but is typed to the period
        /// interface, so the two cannot be shared as written.
        /// </summary>
        private void RegisterRefField(IObjectTypeDescriptor<IVatAccountingPeriodAcc> d, System.Linq.Expressions.Expression<Func<IVatAccountingPeriodAcc, Data.Interfaces.ModelWrappers.Agenda.CodeList.IAccountChart>> member, Func<IVatAccountingPeriodAcc, string> memberRef)
        {
            d.Field(member).AsAccountChartField<IVatAccountingPeriodAcc>(vapa => memberRef(vapa));
        }
    }
}
