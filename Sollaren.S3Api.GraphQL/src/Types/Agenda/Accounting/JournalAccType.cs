/*
 * Defines the HotChocolate GraphQL object type for IJournalAcc records. Configure applies the base
 * type's setup first, then passes the JournalAccPolicy read policy to AuthorizeWithAgenda, then
 * binds each scalar property to a field with a description. Related entities go through extension
 * methods, and each one gets the matching _Fk selector. These are the debit and credit accounts,
 * centre, job order, operation, currency and partner company. Flag links are keyed by the record
 * Id as text under the FinancalDiary related-document type.
 */
using System;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Models.Agenda.Accounting;
using Sollaren.S3Api.GraphQL.Abstraction;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.Types.Agenda.Base;
using Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Accounting
{
    /// <inheritdoc />
    public class JournalAccType : BaseS3ObjectType<IJournalAcc>
    {
        /// <inheritdoc />
        protected override void Configure(IObjectTypeDescriptor<IJournalAcc> descriptor)
        {
            // Runs before the authorization and field declarations below, so the base type's
            // configuration is applied to the descriptor first.
            base.Configure(descriptor);
            // Passes the JournalAccPolicy read policy to AuthorizeWithAgenda on the type
            // descriptor, so it is set for the whole type rather than for single fields.
            descriptor.AuthorizeWithAgenda(EntityPolicy.JournalAccPolicy.ReadPolicy);

            // Each field is bound by a property expression, so HotChocolate takes the field from
            // that IJournalAcc member, and renaming the member changes the field it maps to. The
            // Description text becomes the field's description in the schema.
            descriptor.Field(x => x.Id)
                .Description("Document ID");

            descriptor.Field(x => x.Year)
                .Description("Year");

            descriptor.Field(x => x.Date)
                .Description("Date of the accounting journal document");

            descriptor.Field(x => x.SrcDocumentType)
                .Description("Type of the primary document");

            descriptor.Field(x => x.SrcDocumentId)
                .Description("ID of the primary document");

            descriptor.Field(x => x.SrcDocumentNumber)
                .Description("The user number of the primary document");

            descriptor.Field(x => x.Description)
                .Description("Description of the accounting journal document");

            descriptor.Field(x => x.Amount)
                .Description("Amount of the journal document in domestic currency");

            descriptor.Field(x => x.PairingSymbol)
                .Description("Pairing symbol");

            descriptor.Field(x => x.IdentificationNumber)
                .Description("Identification number of the address of the primary document");

            descriptor.Field(x => x.IsDeleted)
                .Description("Variable indicating whether or not this is a deleted record");

            descriptor.Field(x => x.IsFree)
                .Description("Variable indicating whether or not this is a free record");

            descriptor.Field(x => x.Note)
                .Description("Note");

            descriptor.Field(x => x.LastChangeDate)
                .Description("System date of the last change to the document");

            descriptor.Field(x => x.LastChangeTime)
                .Description("System time of the last change to the document");

            descriptor.Field(x => x.AmountHc)
                .Description("Amount of the journal document in the currency of the document");

            descriptor.Field(x => x.ExchangeRate)
                .Description("Amount of currency for the exchange rate");

            descriptor.Field(x => x.ExchangeRateAmount)
                .Description("Currency exchange rate");

            descriptor.Field(x => x.DateOfTaxing)
                .Description("Date of taxing");

            descriptor.Field(_ => _.IssuedUser)
                .Description("Name of the user who issued the document");

            // The account chart extension gets both the navigation property and a selector for
            // AccountDebits_Fk. The debit and credit fields use the same extension and differ only
            // in which navigation property and key they pass.
            descriptor.Field(_ => _.AccountDebits)
                .AsAccountChartField<IJournalAcc>(a => a.AccountDebits_Fk)
                .Description("Account debit");

            descriptor.Field(_ => _.AccountCredits)
                .AsAccountChartField<IJournalAcc>(a => a.AccountCredits_Fk)
                .Description("Account credit");

            descriptor.Field(_ => _.Centre)
                .AsCentreField<IJournalAcc>(a => a.Centre_Fk)
                .Description("Centre");

            descriptor.Field(_ => _.JobOrder)
                .AsJobOrderField<IJournalAcc>(a => a.JobOrder_Fk)
                .Description("Job order");

            descriptor.Field(_ => _.Operation)
                .AsOperationField<IJournalAcc>(a => a.Operation_Fk)
                .Description("Operation");

            // Currency is the only relation here that uses the WithDefault variant of its
            // extension.
            descriptor.Field(_ => _.Currency)
                .AsCurrencyWithDefaultField<IJournalAcc>(a => a.Currency_Fk)
                .Description("Currency of the primary document");

            // The field is bound to Company but described as the partner address, and its key
            // comes from Company_Fk.
            descriptor.Field(_ => _.Company)
                .AsCompanyField<IJournalAcc>(a => a.Company_Fk)
                .Description("Partner address");

            // The key is the record Id turned into a string, so a record with Id 42 passes "42".
            // It is paired with the FinancalDiary related-document type, while JournalTrType makes
            // the same call with ClosingRepair.
            descriptor.Field(_ => _.FlagLinks)
                .AsFlagLinksField<IJournalAcc>(m => m.Id.ToString(), RelatedDocumentDocumentType.FinancalDiary)
                .Description("Flag links");
        }
    }
}
