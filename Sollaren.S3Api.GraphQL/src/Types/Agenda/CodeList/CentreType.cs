/*
 * Exposes an accounting centre as a GraphQL object type. After the base setup, the type is placed
 * under the centres read policy and maps the identifier, year, shortcut, name and note.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList
{
    public class CentreType : BaseS3ObjectType<ICentre>
    {
        protected override void Configure(IObjectTypeDescriptor<ICentre> descriptor)
        {
            base.Configure(descriptor);
            descriptor.AuthorizeWithAgenda(CentresPolicy.ReadPolicy);
            // Id is declared without a description, unlike the other fields.
            descriptor.Field(_ => _.Id);
            descriptor.Field(_ => _.LastChange)
                .Description("Date and time of last record chang");
            // A centre record is tied to one accounting year.
            descriptor.Field(_ => _.Year)
                .Description("Accounting year for which the record is valid");
            descriptor.Field(_ => _.ShortCut)
                .Description("Shortcut of the centre");
            descriptor.Field(_ => _.Name)
                .Description("Name of the centre");
            descriptor.Field(_ => _.Note)
                .Description("Note");
        }
    }
}
