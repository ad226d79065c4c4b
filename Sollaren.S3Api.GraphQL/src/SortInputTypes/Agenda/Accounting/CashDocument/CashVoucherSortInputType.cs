/*
 * Sets which cash voucher properties a GraphQL client may sort by. Scalars take the default
 * ascending/descending enum, and references take nested sort types. The list mirrors the bank
 * statement one. Here CashBox stands where BankAccount is, there is no BankStatementNumber, and
 * BarCode and IsSimplifiedTaxReceipt are added.
 */
using HotChocolate.Data.Sorting;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting.CashDocument.Parts;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting.CashDocument
{
    public class CashVoucherSortInputType : SortInputType<ICashVoucher>
    {
        protected override void Configure(ISortInputTypeDescriptor<ICashVoucher> descriptor)
        {
            // Only the fields listed below are sortable. New ICashVoucher properties need an entry
            // here before clients can order by them.
            descriptor.BindFieldsExplicitly();
            descriptor.Field(_ => _.Id).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.Year).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.DocumentNumber).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.Description).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.DateOfAccountingEvent).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.DateOfIssue).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.DateOfPayment).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.DateOfTaxing).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.DateOfVatApplication).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.TotalWithVatHc).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.TotalWithVat).Type<DefaultSortEnumType>();
            // Resolves to the CashDocument.Parts partner address sort type because of the imported
            // namespace.
            descriptor.Field(_ => _.PartnerAddress).Type<PartnerAddressSortInputType>();
            descriptor.Field(_ => _.VariableSymbol).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.PairingSymbol).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.JobOrder).Type<JobOrderSubSortInputType>();
            // The cash box is sorted with the type that bank statements use for their bank
            // account.
            descriptor.Field(_ => _.CashBox).Type<BankAccountCashBoxSubSortInputType>();
            descriptor.Field(_ => _.VatClassification).Type<VatClassificationSubSortInputType>();
            descriptor.Field(_ => _.Currency).Type<CurrencySubSortInputType>();
            // Fields found only on cash vouchers. They sort as plain scalars.
            descriptor.Field(_ => _.BarCode).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.IsSimplifiedTaxReceipt).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.IsNotAccounting).Type<DefaultSortEnumType>();

            // Date and time sort independently. Listing both, date first, gives a full
            // chronological order.
            descriptor.Field(_ => _.LastChangeDate).Type<DefaultSortEnumType>();
            descriptor.Field(_ => _.LastChangeTime).Type<DefaultSortEnumType>();
        }
    }
}
