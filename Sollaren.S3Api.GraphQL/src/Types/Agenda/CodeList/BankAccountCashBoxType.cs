/*
 * Exposes a bank account or cash box record as a GraphQL object type with documented fields.
 * Configure runs the base setup first, then attaches the bank-account read policy, then declares
 * the fields. Most fields map a property straight through with a schema description. Bank and
 * BankExchangeRate are resolved separately, by looking up the Banks table on the S3 database
 * context with a foreign key taken from the parent record. Currency and PrimaryAccount go through
 * shared extension helpers that are handed the matching foreign-key selector.
 */
using System.Linq;
using HotChocolate;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList
{
    public class BankAccountCashBoxType : BaseS3ObjectType<IBankAccountCashBox>
    {
        protected override void Configure(IObjectTypeDescriptor<IBankAccountCashBox> descriptor)
        {
            // Base configuration runs before the fields below are declared, so the fields are
            // added on top of whatever the base type sets up.
            base.Configure(descriptor);
            // Applied to the whole type, so a bank account or cash box reached from a document
            // needs the same read right as the bankAccountCashBoxes list.
            descriptor.AuthorizeWithAgenda(BankAccountCashBoxesPolicy.ReadPolicy);
            // The Description strings become the field descriptions in the published GraphQL
            // schema, so clients see this wording.
            descriptor.Field(_ => _.ShortCut)
                .Description("Shortcut of the bank account or cash box");
            descriptor.Field(_ => _.Description)
                .Description("Description");
            descriptor.Field(_ => _.Type)
                .Description("Record type - bank account or cash box");
            descriptor.Field(_ => _.InitialStatus)
                .Description("Initial state");
            descriptor.Field(_ => _.AccountNumber)
                .Description("Account number");
            descriptor.Field(_ => _.BankName)
                .Description("Name of the bank");
            descriptor.Field(_ => _.AlphanumericBankCode)
                .Description("Bank alphanumeric code");
            descriptor.Field(_ => _.IsCredit)
                .Description("Credit account");
            descriptor.Field(_ => _.HomebankingShortCut)
                .Description("Shortcut of the homebanking");
            descriptor.Field(_ => _.HomebankingName)
                .Description("Homebanking name");
            descriptor.Field(_ => _.Cashier)
                .Description("Cashier (employee responsible for the cash register)");
            descriptor.Field(_ => _.Note)
                .Description("Note");
            descriptor.Field(_ => _.InitialStatusExchangeRate)
                .Description("Initial status course");
            descriptor.Field(_ => _.InitialStatusExchangeRateAmount)
                .Description("Quantity at the rate of the initial state");
            descriptor.Field(_ => _.DocumentTypeReceived)
                .Description("Document type of received cash vourcher or bank statement");
            descriptor.Field(_ => _.DocumentTypeIssued)
                .Description("Document type of issued cash vourcher or bank statement");
            descriptor.Field(_ => _.Iban)
                .Description("IBAN account format");
            descriptor.Field(_ => _.Swift)
                .Description("International bank code");
            descriptor.Field(_ => _.LastChangeDate)
                .Description("System date of last record change");
            descriptor.Field(_ => _.LastChangeTime)
                .Description("System time of last record change");
            descriptor.Field(_ => _.Year)
                .Description("Year");
            // The helper is given the Currency_FK selector, so the currency is reached through
            // that key instead of being read as a plain property value.
            descriptor.Field(_ => _.Currency)
                .AsCurrencyField<IBankAccountCashBox>(bacb => bacb.Currency_FK)
                .Description("Foreign currency");
            // Explicit resolver: the bank is not taken from the parent object but looked up by
            // code in the database context each time this field is requested.
            descriptor.Field(_ => _.Bank)
                .Type<BankType>()
                .ResolveOnS3DbContext((context, s3context) => {
                    // The parent is the bank account or cash box being resolved; its Bank_FK is
                    // read once into a local so the lookup predicate compares against a plain
                    // value.
                    var fk = context.Parent<IBankAccountCashBox>().Bank_FK;
                    // FirstOrDefault yields null when no bank has this code, so a missing or
                    // unmatched key gives a null Bank rather than an error.
                    return s3context.Banks.FirstOrDefault(p => p.Code == fk);
                })
                .Description("Bank");
            // Same lookup as Bank but keyed by BankExchangeRate_FK; when both keys hold the same
            // code, both fields return the same bank.
            descriptor.Field(_ => _.BankExchangeRate)
                .Type<BankType>()
                .ResolveOnS3DbContext((context, s3context) => {
                    var fk = context.Parent<IBankAccountCashBox>().BankExchangeRate_FK;
                    return s3context.Banks.FirstOrDefault(p => p.Code == fk);
                })
                .Description("Bank of the used exchange rate");
            // As with Currency, the account chart entry is reached through the PrimaryAccount_FK
            // selector given to the helper.
            descriptor.Field(_ => _.PrimaryAccount)
                .AsAccountChartField<IBankAccountCashBox>(bacb => bacb.PrimaryAccount_FK)
                .Description("Primary account");
        }
    }
}
