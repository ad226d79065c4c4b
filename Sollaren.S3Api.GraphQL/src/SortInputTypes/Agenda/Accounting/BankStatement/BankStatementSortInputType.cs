/*
 * Sets which bank statement properties a GraphQL client may sort by, and how each one sorts.
 * Scalar properties use the default ascending/descending enum. Reference properties use nested
 * sort types, so clients sort by fields of the partner address, job order, bank account, VAT
 * classification or currency.
 */
using HotChocolate.Data.Sorting;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting.BankStatement.Parts;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting.BankStatement
{
    public class BankStatementSortInputType : SortInputType<IBankStatement>
    {
        protected override void Configure(ISortInputTypeDescriptor<IBankStatement> descriptor)
        {
            // With explicit binding, only the fields listed below can be sorted. A property added
            // to IBankStatement stays unsortable until it gets its own line here.
            descriptor.BindFieldsExplicitly();
            descriptor.Field(_ => _.Id).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.Year).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.DocumentNumber).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.BankStatementNumber).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.Description).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.DateOfAccountingEvent).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.DateOfIssue).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.DateOfPayment).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.DateOfTaxing).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.DateOfVatApplication).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.TotalWithVatHc).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.TotalWithVat).Type<DefaultSortEnumType>();
            // Through the imported Parts namespace, this resolves to the bank statement's own
            // partner address sort type, not the cash voucher one.
            descriptor.Field(_ => _.PartnerAddress).Type<PartnerAddressSortInputType>();
            descriptor.Field(_ => _.VariableSymbol).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.PairingSymbol).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.JobOrder).Type<JobOrderSubSortInputType>();
            // Uses the same sub-sort type that the cash voucher's CashBox uses.
            descriptor.Field(_ => _.BankAccount).Type<BankAccountCashBoxSubSortInputType>();
            descriptor.Field(_ => _.VatClassification).Type<VatClassificationSubSortInputType>();
            descriptor.Field(_ => _.Currency).Type<CurrencySubSortInputType>();
            descriptor.Field(_ => _.IsNotAccounting).Type<DefaultSortEnumType>();

            // Date and time are separate fields. To order by last change fully, a client lists
            // both, date first.
            descriptor.Field(_ => _.LastChangeDate).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.LastChangeTime).Type<DefaultSortEnumType>();
        }
    }
}
