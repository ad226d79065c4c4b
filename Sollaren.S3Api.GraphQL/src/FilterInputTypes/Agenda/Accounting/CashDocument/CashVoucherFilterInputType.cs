/*
 * Defines which cash voucher (ICashVoucher) properties GraphQL clients can filter on through
 * HotChocolate, and which operation type each one accepts. Configure declares every filterable
 * field by hand. Scalar fields with no Type call get HotChocolate's operations inferred from their
 * property type. String fields use EqualNonEqualStringOperationFilterInputType, and related
 * records or the partner address point to their own nested filter types. Conditions can be
 * combined with and/or.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Accounting.CashDocument.Parts;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Accounting.CashDocument
{
    /// <inheritdoc/>
    public class CashVoucherFilterInputType : FilterInputType<ICashVoucher>
    {
        /// <inheritdoc/>
        protected override void Configure(IFilterInputTypeDescriptor<ICashVoucher> descriptor)
        {
            {
                // Only the fields declared below appear in the schema, so a new ICashVoucher
                // property cannot be filtered until a line is added here.
                descriptor.BindFieldsExplicitly();

                descriptor.Field(_ => _.Id).Type<IdOperationFilterInputType>();
                // With no Type call, HotChocolate picks the operations from the property's type,
                // so Year and the dates and totals below get its default operations.
                descriptor.Field(_ => _.Year);
                descriptor.Field(_ => _.Guid);
                // Text fields are given this operation type instead of HotChocolate's default
                // string operations.
                descriptor.Field(_ => _.DocumentNumber).Type<EqualNonEqualStringOperationFilterInputType>();
                descriptor.Field(_ => _.Description).Type<EqualNonEqualStringOperationFilterInputType>();
                descriptor.Field(_ => _.DateOfAccountingEvent);
                descriptor.Field(_ => _.DateOfIssue);
                descriptor.Field(_ => _.DateOfPayment);
                descriptor.Field(_ => _.DateOfTaxing);
                descriptor.Field(_ => _.DateOfVatApplication);
                descriptor.Field(_ => _.TotalWithVatHc);
                descriptor.Field(_ => _.TotalWithVat);
                descriptor.Field(_ => _.PartnerAddress).Type<PartnerAddressFilterInputType>();
                descriptor.Field(_ => _.VariableSymbol).Type<EqualNonEqualStringOperationFilterInputType>();
                descriptor.Field(_ => _.PairingSymbol).Type<EqualNonEqualStringOperationFilterInputType>();
                // Related records are filtered through their own sub-filter types, so a condition
                // matches fields of the nested record rather than the reference itself.
                descriptor.Field<IJobOrder>(_ => _.JobOrder).Type<JobOrderSubFilterInputType>();
                descriptor.Field<IBankAccountCashBox>(_ => _.CashBox).Type<BankAccountCashBoxSubFilterInputType>();
                descriptor.Field<IVatClassification>(_ => _.VatClassification).Type<VatClassificationSubFilterInputType>();
                descriptor.Field<ICurrency>(_ => _.Currency).Type<CurrencySubFilterInputType>();
                descriptor.Field(_ => _.BarCode).Type<EqualNonEqualStringOperationFilterInputType>();
                descriptor.Field(_ => _.IsSimplifiedTaxReceipt);
                descriptor.Field(_ => _.IsNotAccounting);
                // Date and time of the last change are separate fields with date-only and
                // time-only types, so one moment is matched by constraining both, for example
                // inside an and.
                descriptor.Field(_ => _.LastChangeDate).Type<DateOnlyFilterInputType>();
                descriptor.Field(_ => _.LastChangeTime).Type<TimeOnlyFilterInputType>();

                // Adds and/or lists, so clients can combine conditions, e.g. or: [{
                // documentNumber: ... }, { variableSymbol: ... }] matches a voucher meeting either
                // condition.
                descriptor.AllowAnd().AllowOr();
            }
        }
    }
}
