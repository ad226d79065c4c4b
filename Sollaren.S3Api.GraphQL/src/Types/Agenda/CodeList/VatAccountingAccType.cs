/*
 * Defines the GraphQL object type for a VAT accounting record: described scalar fields, a list of
 * per-period rows and four account-chart references, all behind the VAT accounting read policy.
 * The VatPeriods field queries period rows that share both Id and Year with the parent record,
 * which links this type to VatAccountingPeriodAccType. Each account reference is registered
 * through RegisterRefField, which pairs the navigation property with a function that reads its
 * string id.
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
    public class VatAccountingAccType : BaseS3ObjectType<IVatAccountingAcc>
    {
        protected override void Configure(IObjectTypeDescriptor<IVatAccountingAcc> descriptor)
        {
            // The base type's configuration is applied before this type adds its own authorization
            // and fields.
            base.Configure(descriptor);
            descriptor.AuthorizeWithAgenda(VatAccountingAccsPolicy.ReadPolicy);

            descriptor.Field(_ => _.Id);
            descriptor.Field(_ => _.ShortCut)
                .Description("Shortcut of VAT accounting");
            descriptor.Field(_ => _.Type)
                .Description("Type of movement");
            descriptor.Field(_ => _.Description)
                .Description("Description of VAT accounting");
            descriptor.Field(_ => _.Note)
                .Description("Note");
            descriptor.Field(_ => _.LastChangeDate)
                .Description("System date of last record change");
            descriptor.Field(_ => _.LastChangeTime)
                .Description("System time of last record change");
            descriptor.Field(_ => _.Year)
                .Description("Year");
            descriptor.Field(_ => _.VatPeriods)
                .Description("VAT periods")
                .Type<ListType<VatAccountingPeriodAccType>>()
                .ResolveOnS3DbContext((context, s3context) =>
                {
                    // The parent is the record being resolved. Filtering on both Id and Year keeps
                    // same-Id rows from other years out: a parent with Id "A" and Year 2023 gets
                    // only rows with Id "A" and Year 2023.
                    var vatAccountingAcc = context.Parent<IVatAccountingAcc>();
                    return s3context.VatAccountingPeriodAccs
                        .Where(vaacc => vaacc.Id == vatAccountingAcc.Id && vaacc.Year == vatAccountingAcc.Year);
                });

            // Each call pairs an account property with its own *_Id string, and that string getter
            // is what AsAccountChartField receives.
            RegisterRefField(descriptor, _ => _.AccountDebitsReduced, a => a.AccountDebitsReduced_Id);
            RegisterRefField(descriptor, _ => _.AccountCreditsReduced, a => a.AccountCreditsReduced_Id);
            RegisterRefField(descriptor, _ => _.AccountDebitsBasic, a => a.AccountDebitsBasic_Id);
            RegisterRefField(descriptor, _ => _.AccountCreditsBasic, a => a.AccountCreditsBasic_Id);
        }

        private void RegisterRefField(IObjectTypeDescriptor<IVatAccountingAcc> d, System.Linq.Expressions.Expression<Func<IVatAccountingAcc, Data.Interfaces.ModelWrappers.Agenda.CodeList.IAccountChart>> member, Func<IVatAccountingAcc, string> memberRef)
        {
            // memberRef is wrapped in a lambda so it can be passed as AsAccountChartField's id
            // selector.
            d.Field(member).AsAccountChartField<IVatAccountingAcc>(vaa => memberRef(vaa));
        }
    }
}
