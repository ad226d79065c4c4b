/*
 * Declares two sort inputs over IAccountMovement. The full one orders movements by year, shortcut,
 * description, column and last-change date and time. The reduced sub type offers only ShortCut,
 * for nesting under a movement field of another sort input.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class AccountMovementSortInputType
    : SortInputType<IAccountMovement>
{
    protected override void Configure(ISortInputTypeDescriptor<IAccountMovement> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor
            .Field(f => f.Year)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.ShortCut)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.Description)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.Column)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.LastChangeDate)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.LastChangeTime)
            .Type<DefaultSortEnumType>();
    }
}

/// <summary>
/// Reduced variant for nesting under a field that holds a movement; sorting through it compares
/// only ShortCut.
/// </summary>
internal class AccountMovementSubSortInputType
    : SortInputType<IAccountMovement>
{
    protected override void Configure(ISortInputTypeDescriptor<IAccountMovement> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        // The explicit name keeps this type distinct from AccountMovementSortInputType, which
        // binds the same interface.
        descriptor
            .Name(nameof(AccountMovementSubSortInputType));

        descriptor
            .Field(f => f.ShortCut)
            .Type<DefaultSortEnumType>();
    }
}
