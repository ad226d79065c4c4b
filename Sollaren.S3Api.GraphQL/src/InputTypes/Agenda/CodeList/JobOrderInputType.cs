/*
 * Describes the GraphQL input carrying a job order's data, built on the shared S3 object input
 * base. Besides scalar fields such as names, dates, state, rating and order number, it nests other
 * input types for the job order type, the company and attached documents. As a result, one
 * argument can carry those related objects too, and each nested object is validated by its own
 * input type's rules.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types;
using System;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class JobOrderInputType : BaseS3ObjectInputType<JobOrder>
    {
        protected override void Configure(IInputObjectTypeDescriptor<JobOrder> descriptor)
        {
            base.Configure(descriptor);

            // ShortCut is the only field this method declares non-null. The other scalar fields
            // keep the types inferred from their model properties.
            descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
            descriptor.Field(_ => _.Name);
            descriptor.Field(_ => _.IsBusinessCase);
            descriptor.Field(_ => _.Note);
            descriptor.Field(_ => _.DateOfPlannedStart);
            descriptor.Field(_ => _.DateOfStart);
            descriptor.Field(_ => _.DateOfPlannedHandOver);
            descriptor.Field(_ => _.DateOfHandOver);
            descriptor.Field(_ => _.WarrantyTo);
            descriptor.Field(_ => _.ResponsibleEmployee);
            // JobOrderType takes a reference input that holds only a required shortcut, not a full
            // job order type record.
            descriptor.Field(_ => _.JobOrderType).Type<JobOrderTypeRefInputType>();
            descriptor.Field(_ => _.State);
            descriptor.Field(_ => _.Rating);
            descriptor.Field(_ => _.OrderNumber);
            // Company uses the address book's CompanyInputType, so the field rules of that type
            // apply to the nested object.
            descriptor.Field(_ => _.Company).Type<CompanyInputType>();
            // ListType allows several attached documents, and each element is checked against
            // AttachedDocumentInputType.
            descriptor.Field(_ => _.AttachedDocuments).Type<ListType<AttachedDocumentInputType>>();
        }
    }
}
