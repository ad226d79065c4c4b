/*
 * Sets up sorting for IJobOrder twice: a full type for job order lists, and a sub type with only
 * ShortCut for entities that sort by a linked job order. The full type reaches the linked job
 * order type, company and user records through their sub sort types.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.SortInputTypes.Main;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class JobOrderSortInputType : SortInputType<IJobOrder>
{
    protected override void Configure(ISortInputTypeDescriptor<IJobOrder> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.Year).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.ShortCut).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Name).Type<DefaultSortEnumType>();
        // Nested sort input: job orders are ordered by their linked type's ShortCut, the only
        // field JobOrderTypeSubSortInputType exposes.
        descriptor.Field(f => f.JobOrderType).Type<JobOrderTypeSubSortInputType>();
        descriptor.Field(f => f.State).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Company).Type<CompanySubSortInputType>();
        descriptor.Field(f => f.CompanyName).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.User).Type<UserSubSortInputType>();
        descriptor.Field(f => f.IsBusinessCase).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.OrderNumber).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.LastChange).Type<DefaultSortEnumType>();
    }
}

internal class JobOrderSubSortInputType : SortInputType<IJobOrder>
{
    protected override void Configure(ISortInputTypeDescriptor<IJobOrder> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        // Naming it explicitly keeps this second IJobOrder sort type from clashing with the schema
        // name of JobOrderSortInputType.
        descriptor.Name(nameof(JobOrderSubSortInputType));

        descriptor.Field(f => f.ShortCut).Type<DefaultSortEnumType>();

    }
}
