/*
 * Defines the GraphQL sort input for IActivity with twenty-one sortable fields. Scalar fields such
 * as dates, times, amounts and flags take an ascending or descending direction directly. Company,
 * Centre and JobOrder nest sub sort types, and Operation nests OperationSortInputType, so for
 * these the client sorts by a chosen field of the related record.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class ActivitySortInputType
    : SortInputType<IActivity>
{
    protected override void Configure(ISortInputTypeDescriptor<IActivity> descriptor)
    {
        // Because of explicit binding, any IActivity property not listed below is rejected in a
        // sort argument.
        descriptor.BindFieldsExplicitly();

        descriptor
            .Field(f => f.LastChange)
            .Type<DefaultSortEnumType>();

        // Sorting by company requires naming a field inside CompanySubSortInputType rather than
        // giving a direction.
        descriptor
            .Field(f => f.Company)
            .Type<CompanySubSortInputType>();

        descriptor
            .Field(f => f.DateOfStart)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.TimeOfStart)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.Description)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.ActivityType)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.DocumentNumber)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.DocumentTotalAmount)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.YearFolder)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.DocumentType)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.User)
            .Type<DefaultSortEnumType>();

        // CentreSubSortInputType exposes only ShortCut, so centre: { shortCut: ASC } orders
        // activities by their centre's shortcut.
        descriptor
            .Field(f => f.Centre)
            .Type<CentreSubSortInputType>();

        descriptor
            .Field(f => f.JobOrder)
            .Type<JobOrderSubSortInputType>();

        // Operation nests OperationSortInputType rather than a Sub variant, so the sortable fields
        // offered here are whatever that type declares.
        descriptor
            .Field(f => f.Operation)
            .Type<OperationSortInputType>();

        descriptor
            .Field(f => f.ActivityName)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.ActivityTerm)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.IsDone)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.Employee)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.DateOfEnd)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.TimeOfEnd)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.IsActivity)
            .Type<DefaultSortEnumType>();
    }
}
