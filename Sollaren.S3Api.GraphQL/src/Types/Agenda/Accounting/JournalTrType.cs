/*
 * Defines the HotChocolate GraphQL object type for IJournalTr records, which the field
 * descriptions present as cash journal documents or closing adjustments. Configure applies the
 * base type's setup, then the JournalTrPolicy read policy through AuthorizeWithAgenda, then binds
 * scalar properties to described fields. Relations go through extension methods, each given the
 * property's _Fk selector: accounting movement, centre, job order, operation, currency and partner
 * company. Flag links are keyed by the record Id as text under the ClosingRepair related-document
 * type. It follows JournalAccType, but has one accounting movement instead of debit and credit
 * accounts and adds paid-document fields.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.GraphQL.Abstraction;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.Types.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Accounting
{
    /// <inheritdoc />
    public class JournalTrType : BaseS3ObjectType<IJournalTr>
    {
        /// <inheritdoc />
        protected override void Configure(IObjectTypeDescriptor<IJournalTr> descriptor)
        {
            // As in JournalAccType, the base configuration is applied to the descriptor before the
            // read policy and the fields.
            base.Configure(descriptor);
            // Uses the JournalTrPolicy read policy, not the one on JournalAccType, so read access
            // to the two journal types is set separately.
            descriptor.AuthorizeWithAgenda(EntityPolicy.JournalTrPolicy.ReadPolicy);

            descriptor.Field(x => x.Id)
                .Description("Document ID");

            descriptor.Field(x => x.Year)
                .Description("Year");

            // The Date, Description and Amount descriptions below cover both cases this flag
            // separates: a cash journal document and a closing adjustment.
            descriptor.Field(x => x.IsClosingRepair)
                .Description("Variable specifies whether this is a closing adjustment");

            descriptor.Field(x => x.Date)
                .Description("Date of the cash journal document or closing adjustment");

            descriptor.Field(x => x.SrcDocumentType)
                .Description("Type of the primary document");

            descriptor.Field(x => x.SrcDocumentId)
                .Description("ID of the primary document");

            // These three fields identify the paid document separately from the primary document
            // (the SrcDocument fields). This one gives the directory suffix of the accounting year
            // the paid document is stored under.
            descriptor.Field(x => x.PaidDocumentYearDirectory)
                .Description("Directory suffix of the accounting year to which the paid document physically belongs");

            descriptor.Field(x => x.PaidDocumentType)
                .Description("Type of the paid document");

            descriptor.Field(x => x.PaidDocumentId)
                .Description("ID of the paid document");

            descriptor.Field(x => x.SrcDocumentNumber)
                .Description("The user number of the primary document");

            descriptor.Field(x => x.Description)
                .Description("Description of the cash journal document or closing adjustment");

            descriptor.Field(x => x.Type)
                .Description("Type of accounting movement");

            descriptor.Field(x => x.Amount)
                .Description("Amount of the cash journal document or closing adjustment in domestic currency");

            descriptor.Field(x => x.VariableSymbol)
                .Description("Variable symbol");

            descriptor.Field(x => x.IdentificationNumber)
                .Description("Identification number of the address of the primary document");

            descriptor.Field(x => x.IsDeleted)
                .Description("Variable indicating whether or not this is a deleted record");

            descriptor.Field(x => x.IsFree)
                .Description("Variable indicating whether or not it is a free record");

            descriptor.Field(x => x.Note)
                .Description("Note");

            descriptor.Field(x => x.LastChangeDate)
                .Description("System date of the last change to the document");

            descriptor.Field(x => x.LastChangeTime)
                .Description("System time of the last change to the document");

            descriptor.Field(x => x.AmountHc)
                .Description("Amount of the cash journal document or closing adjustment in the currency of the document");

            descriptor.Field(x => x.ExchangeRate)
                .Description("Amount of currency for the exchange rate");

            descriptor.Field(x => x.ExchangeRateAmount)
                .Description("Currency exchange rate");


            // A single accounting movement, keyed by AccountMovement_Fk, takes the place of the
            // separate debit and credit account fields on JournalAccType.
            descriptor.Field(_ => _.AccountMovement)
                .AsAccountMovementField<IJournalTr>(a => a.AccountMovement_Fk)
                .Description("Accounting movement");

            descriptor.Field(_ => _.Centre)
                .AsCentreField<IJournalTr>(a => a.Centre_Fk)
                .Description("Centre");

            descriptor.Field(_ => _.JobOrder)
                .AsJobOrderField<IJournalTr>(a => a.JobOrder_Fk)
                .Description("Job order");

            descriptor.Field(_ => _.Operation)
                .AsOperationField<IJournalTr>(a => a.Operation_Fk)
                .Description("Operation");

            // IssuedUser is bound as a plain field with no relation extension, unlike the entity
            // fields around it.
            descriptor.Field(_ => _.IssuedUser);

            // Currency uses the WithDefault variant of its extension, as it does in
            // JournalAccType.
            descriptor.Field(_ => _.Currency)
                .AsCurrencyWithDefaultField<IJournalTr>(a => a.Currency_Fk)
                .Description("Currency of the primary document");

            descriptor.Field(_ => _.Company)
                .AsCompanyField<IJournalTr>(a => a.Company_Fk)
                .Description("Partner address");

            // The Id is passed as text, so Id 7 becomes "7", together with the ClosingRepair
            // document type. This type value is a constant, so every record of this type uses it,
            // whether or not IsClosingRepair is set.
            descriptor.Field(_ => _.FlagLinks)
                .AsFlagLinksField<IJournalTr>(m => m.Id.ToString(), RelatedDocumentDocumentType.ClosingRepair)
                .Description("Flag links");
        }
    }
}
