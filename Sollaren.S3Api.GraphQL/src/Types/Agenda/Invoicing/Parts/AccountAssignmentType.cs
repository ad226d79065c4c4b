/*
 * Maps an account assignment to a GraphQL object whose two related records, AccountAssignmentAcc
 * and AccountAssignmentTr, are attached through extension helpers keyed by the assignment's
 * foreign key and its year.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts;

public class AccountAssignmentType : BaseS3ObjectType<IAccountAssignment>
{
	protected override void Configure(IObjectTypeDescriptor<IAccountAssignment> descriptor)
	{
		base.Configure(descriptor);

        descriptor.AsAccountAssignmentAccField(_ => _.AccountAssignmentAcc, aa => aa.AccountAssignment_FK, aa => aa.Year);

        // This uses the same key pair as the field above, so both related records come from one
        // assignment and year; only this field carries a description.
        descriptor.AsAccountAssignmentTrField(_ => _.AccountAssignmentTr, aa => aa.AccountAssignment_FK, aa => aa.Year)
            .Description("Account assignment");
        
	}
}
