/*
 * Defines which bank statement properties a GraphQL client may filter on, and how each one is
 * filtered. HotChocolate calls Configure while building the schema and applies the resulting
 * filter to queries over IBankStatement. Nested objects use their own filter input types, such as
 * the partner address type in the Parts namespace.
 */
namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Accounting.BankStatement
{
    using Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement;
    using FilterInputTypes.Agenda.Accounting.BankStatement.Parts;
    using FilterInputTypes.Agenda.CodeList;
    using FilterInputTypes.BaseFields;
    using HotChocolate.Data.Filters;

    public class BankStatementFilterInputType
        : FilterInputType<IBankStatement>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IBankStatement> descriptor)
        {
            // With explicit binding, only the properties listed below can be filtered on; any
            // other property of IBankStatement stays out of the filter.
            descriptor.BindFieldsExplicitly();

            descriptor.Field(_ => _.Id).Type<IdOperationFilterInputType>();
            // Fields without a Type<> call, such as Year, get the filter type HotChocolate infers
            // from the property's type.
            descriptor.Field(_ => _.Year);
            descriptor.Field(f => f.LastChangeDate).Type<DateOnlyFilterInputType>();
            descriptor.Field(f => f.LastChangeTime).Type<TimeOnlyFilterInputType>();
            descriptor.Field(_ => _.DocumentNumber).Type<EqualNonEqualStringOperationFilterInputType>();
            descriptor.Field(_ => _.BankStatementNumber);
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
            descriptor.Field(_ => _.JobOrder).Type<JobOrderSubFilterInputType>();
            descriptor.Field(_ => _.BankAccount).Type<BankAccountCashBoxSubFilterInputType>();
            descriptor.Field(_ => _.VatClassification).Type<VatClassificationSubFilterInputType>();
            descriptor.Field(_ => _.Currency).Type<CurrencySubFilterInputType>();
            descriptor.Field(_ => _.IsNotAccounting);

            // Lets a client combine several field conditions through and/or lists.
            descriptor.AllowAnd().AllowOr();
        }
    }
}
