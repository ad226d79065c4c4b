/*
 * Publishes the account chart code list as a GraphQL object type over IAccountChart. Configure
 * first runs the base type's setup, then attaches agenda authorization with the account-chart read
 * policy, and then binds each interface property to a schema field with a description. No field
 * has a custom resolver, so every value is read straight from the IAccountChart object being
 * returned.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

public class AccountChartType : BaseS3ObjectType<IAccountChart>
{
    protected override void Configure(IObjectTypeDescriptor<IAccountChart> descriptor)
    {
        base.Configure(descriptor);

        // This is the only authorization call in the type; none of the fields below adds a policy
        // of its own.
        descriptor
            .AuthorizeWithAgenda(AccountChartsPolicy.ReadPolicy);

        descriptor
            .Field(_ => _.Account)
            .Description("Account number");

        descriptor
            .Field(_ => _.Name)
            .Description("Account name");

        // Full and summary statement rows are separate fields, so one account can point to a
        // different report line in each range.
        descriptor
            .Field(_ => _.RowFullStatement)
            .Description("Line in the static report in a full range");

        descriptor
            .Field(_ => _.TransferAccount)
            .Description("Balance transfer account");

        descriptor
            .Field(_ => _.Note)
            .Description("Note");

        descriptor
            .Field(_ => _.RowSummaryStatement)
            .Description("A line in the static report in a shortened range");

        descriptor
            .Field(_ => _.Type)
            .Description("Kind of account");

        descriptor
            .Field(_ => _.Subtype1)
            .Description("Account type");

        descriptor
            .Field(_ => _.Subtype2)
            .Description("Account subtype");

        descriptor
            .Field(_ => _.IsInternalAccount)
            .Description("Internal account");

        descriptor
            .Field(_ => _.IsTechnicalAccount)
            .Description("Technical account");

        descriptor
            .Field(_ => _.IsAllowanceAccount)
            .Description("Allowance account");

        descriptor
            .Field(_ => _.OperationType)
            .Description("Operation type (only for funded organisations)");

        descriptor
            .Field(_ => _.IsOffBalanceTransfer)
            .Description("Off-balance sheet account - carry forward the ending balance to the new year");

        // The date and time of the last change are two separate fields here, unlike the single
        // combined LastChange used by the activity and attached document types.
        descriptor
            .Field(_ => _.LastChangeDate)
            .Description("System date of last record change");

        descriptor
            .Field(_ => _.LastChangeTime)
            .Description("System time of last record change");

        // The three alternative languages come as code and name pairs, each field exposed on its
        // own, so a client needs both fields of a pair to know which language a name is in.
        descriptor
            .Field(_ => _.Language1)
            .Description("Alternative language No. 1 (ENG, DE, FR, etc.)");

        descriptor
            .Field(_ => _.Language1_Description)
            .Description("Alternative account name in language variant 1");

        descriptor
            .Field(_ => _.Language2)
            .Description("Alternative Language No. 2");

        descriptor
            .Field(_ => _.Language2_Description)
            .Description("Alternative account name in language variant 2");

        descriptor
            .Field(_ => _.Language3)
            .Description("Alternative Language No. 3");

        descriptor
            .Field(_ => _.Language3_Description)
            .Description("Alternative account name in language variant 3");

        descriptor
            .Field(_ => _.Year)
            .Description("Year");
    }
}
