/*
 * Declares GraphQL filter input types for two accounting journals, IJournalAcc and IJournalTr,
 * listing by hand which fields each exposes. Both classes follow the same pattern: explicit
 * binding, identifier and string fields with dedicated operation types, scalars left to
 * HotChocolate's inferred operations, and related records routed to nested filter types. They
 * differ in those nested types. JournalAcc uses the Sub variants for centre, job order, operation
 * and currency, while JournalTr uses the full CentreFilterInputType, JobOrderFilterInputType,
 * OperationFilterInputType and CurrencyFilterInputType. The two classes share no state, so
 * changing one does not change the other's schema.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.AddressBook;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Accounting
{
    /// <summary>
    /// Filter input type for <see cref="Data.Interfaces.ModelWrappers.Agenda.Accounting.IJournalAcc"/>.
    /// </summary>
    public class JournalAccFilterInputType : FilterInputType<IJournalAcc>
    {
        /// <inheritdoc/>
        protected override void Configure(IFilterInputTypeDescriptor<IJournalAcc> descriptor)
        {
            {
                // Any IJournalAcc property not listed below is left out of the filter schema.
                descriptor.BindFieldsExplicitly();

                descriptor.Field(_ => _.Id).Type<IdOperationFilterInputType>();
                descriptor.Field(_ => _.Year);
                // Date has no Type call, so its operations are inferred from its property type,
                // whereas DateOfTaxing is forced to the date-only filter on the next line.
                descriptor.Field(_ => _.Date);
                descriptor.Field(_ => _.DateOfTaxing).Type<DateOnlyFilterInputType>();
                descriptor.Field(_ => _.SrcDocumentNumber).Type<EqualNonEqualStringOperationFilterInputType>();
                // Credit and debit accounts are separate fields sharing one sub-filter type, so a
                // query can constrain either side alone or both together.
                descriptor.Field<IAccountChart>(_ => _.AccountCredits).Type<AccountChartSubFilterInputType>();
                descriptor.Field<IAccountChart>(_ => _.AccountDebits).Type<AccountChartSubFilterInputType>();
                descriptor.Field(_ => _.Amount);
                descriptor.Field(_ => _.Centre).Type<CentreSubFilterInputType>();
                descriptor.Field(_ => _.JobOrder).Type<JobOrderSubFilterInputType>();
                descriptor.Field(_ => _.Operation).Type<OperationSubFilterInputType>();
                descriptor.Field(_ => _.PairingSymbol).Type<EqualNonEqualStringOperationFilterInputType>();
                descriptor.Field(_ => _.IdentificationNumber).Type<EqualNonEqualStringOperationFilterInputType>();
                descriptor.Field(_ => _.Currency).Type<CurrencySubFilterInputType>();
                descriptor.Field(_ => _.Company).Type<CompanySubFilterInputType>();
                // The source document's id uses the same id operation type as the entry's own Id,
                // while its type is left to inferred operations.
                descriptor.Field(_ => _.SrcDocumentId).Type<IdOperationFilterInputType>();
                descriptor.Field(_ => _.SrcDocumentType);

                // And/or let several conditions on the entry, such as an account and an amount, be
                // combined in one filter.
                descriptor.AllowAnd().AllowOr();
            }
        }
    }

    /// <summary>
    /// Filter input type for <see cref="Data.Interfaces.ModelWrappers.Agenda.Accounting.IJournalTr"/>.
    /// </summary>
    public class JournalTrFilterInputType : FilterInputType<IJournalTr>
    {
        /// <inheritdoc/>
        protected override void Configure(IFilterInputTypeDescriptor<IJournalTr> descriptor)
        {
            {
                // As in JournalAcc, only the fields declared below are filterable.
                descriptor.BindFieldsExplicitly();

                descriptor.Field(_ => _.Id).Type<IdOperationFilterInputType>();
                descriptor.Field(_ => _.Year);
                descriptor.Field(_ => _.Date);
                descriptor.Field(_ => _.SrcDocumentNumber).Type<EqualNonEqualStringOperationFilterInputType>();
                // Instead of separate credit and debit fields, this journal exposes a single
                // account movement with its own filter type.
                descriptor.Field(_ => _.AccountMovement).Type<AccountMovementFilterInputType>();
                descriptor.Field(_ => _.Amount);
                // Uses the full centre filter type, not the sub-filter type used by JournalAcc, so
                // the same relation allows different conditions in the two journals.
                descriptor.Field(_ => _.Centre).Type<CentreFilterInputType>();
                descriptor.Field<IJobOrder>(_ => _.JobOrder).Type<JobOrderFilterInputType>();
                descriptor.Field(_ => _.Operation).Type<OperationFilterInputType>();
                descriptor.Field(_ => _.VariableSymbol).Type<EqualNonEqualStringOperationFilterInputType>();
                descriptor.Field(_ => _.IdentificationNumber).Type<EqualNonEqualStringOperationFilterInputType>();
                descriptor.Field(_ => _.Currency).Type<CurrencyFilterInputType>();
                // Company is the one relation that both journals filter through the same
                // sub-filter type.
                descriptor.Field(_ => _.Company).Type<CompanySubFilterInputType>();
                descriptor.Field(_ => _.Type);

                // Enables combining journal conditions with and/or.
                descriptor.AllowAnd().AllowOr();
            }
        }
    }
}
