/*
 * Declares the GraphQL update input for a Centre, adding three fields after the shared base setup.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class UpdateCentreInputType : BaseUpdateInputObjectType<Centre>
{
    protected override void Configure(HotChocolate.Types.IInputObjectTypeDescriptor<Centre> descriptor)
    {
        base.Configure(descriptor);

        // There is no Type override here, so whether ShortCut can be null follows the model
        // property.
        descriptor.Field(_ => _.ShortCut);
        descriptor.Field(_ => _.Name);
        descriptor.Field(_ => _.Note);
    }
}
