/*
 * Exposes an operation code-list record through GraphQL as plain property fields, readable only
 * under the operations read policy once the shared base setup has run.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList
{
    public class OperationType : BaseS3ObjectType<IOperation>
    {
        protected override void Configure(IObjectTypeDescriptor<IOperation> descriptor)
        {
            base.Configure(descriptor);

            descriptor.AuthorizeWithAgenda(OperationsPolicy.ReadPolicy);

            // Id is bound without a description, unlike the other fields here, so this type gives
            // it no schema text.
            descriptor
                .Field(_ => _.Id);

            descriptor
                .Field(_ => _.LastChange)
                .Description("Date and time of last record change");

            descriptor
                .Field(_ => _.Year)
                .Description("Accounting year for which the record is valid");

            descriptor
                .Field(_ => _.ShortCut)
                .Description("Shortcut of the operation");

            descriptor
                .Field(_ => _.Name)
                .Description("Name of the operation");

            descriptor
                .Field(_ => _.Note)
                .Description("Note");
        }
    }
}
