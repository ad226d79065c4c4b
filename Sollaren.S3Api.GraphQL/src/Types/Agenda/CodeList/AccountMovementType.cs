/*
 * Publishes the accounting movement code list as a GraphQL object type over IAccountMovement.
 * After the base setup it attaches agenda authorization with the movements read policy, then maps
 * eight properties directly to described fields, none with a custom resolver.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

public class AccountMovementType : BaseS3ObjectType<IAccountMovement>
{
    protected override void Configure(IObjectTypeDescriptor<IAccountMovement> descriptor)
    {
        base.Configure(descriptor);

        descriptor
            .AuthorizeWithAgenda(AccountMovementsPolicy.ReadPolicy);

        // The schema field name follows the ShortCut property name, capital C included, so
        // renaming the property renames the field that clients query.
        descriptor
            .Field(_ => _.ShortCut)
            .Description("Shortcut of accounting movement");

        descriptor
            .Field(_ => _.Description)
            .Description("Description of accounting movement");

        descriptor
            .Field(_ => _.Type)
            .Description("Type of accounting movement");

        descriptor
            .Field(_ => _.Column)
            .Description("Column in the cash journal");

        descriptor
            .Field(_ => _.Note)
            .Description("Note");

        descriptor
            .Field(_ => _.LastChangeDate)
            .Description("System date of last record change");

        descriptor
            .Field(_ => _.LastChangeTime)
            .Description("System time of last record change");

        descriptor
            .Field(_ => _.Year)
            .Description("Year");
    }
}
