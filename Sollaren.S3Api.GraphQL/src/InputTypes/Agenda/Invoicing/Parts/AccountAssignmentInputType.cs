/*
 * Maps the AccountAssignment input model to a GraphQL input object, adding its ShortCut field to
 * whatever the base Configure sets up.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.Attributes;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts;

[LocalizedName("AccountAssignmentInput")]
public class AccountAssignmentInputType : InputObjectType<AccountAssignment>
{
	protected override void Configure(IInputObjectTypeDescriptor<AccountAssignment> descriptor)
	{
		base.Configure(descriptor);
		descriptor.Field(_ => _.ShortCut);
	}
}
