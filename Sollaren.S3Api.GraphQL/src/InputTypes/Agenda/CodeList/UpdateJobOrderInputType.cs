/*
 * Declares the GraphQL update input for a JobOrder, with ShortCut required. The planned and actual
 * dates, state and rating are inferred from the model. Related data comes in through typed inputs.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class UpdateJobOrderInputType : BaseUpdateInputObjectType<JobOrder>
{
    protected override void Configure(IInputObjectTypeDescriptor<JobOrder> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        descriptor.Field(_ =>_.Name);
        descriptor.Field(_ => _.IsBusinessCase);
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.DateOfPlannedStart);
        descriptor.Field(_ => _.DateOfStart);
        descriptor.Field(_ => _.DateOfPlannedHandOver);
        descriptor.Field(_ => _.DateOfHandOver);
        descriptor.Field(_ => _.WarrantyTo);
        descriptor.Field(_ => _.ResponsibleEmployee);
        descriptor.Field(_ => _.JobOrderType).Type<JobOrderTypeRefInputType>();
        descriptor.Field(_ => _.State);
        descriptor.Field(_ => _.Rating);
        descriptor.Field(_ => _.OrderNumber);
        // Company is bound to CompanyInputType, which is a full input object rather than a Ref
        // type like the one JobOrderType uses.
        descriptor.Field(_ => _.Company).Type<CompanyInputType>();
        // ListType has no inner NonNullType, so both the list and its items may be null.
        descriptor.Field(_ => _.AttachedDocuments).Type<ListType<AttachedDocumentInputType>>();
    }
}
