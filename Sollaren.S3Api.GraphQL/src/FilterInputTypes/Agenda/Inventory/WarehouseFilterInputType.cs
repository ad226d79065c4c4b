/*
 * Defines three filter inputs over warehouse data: a full filter for warehouses themselves, plus
 * two narrow sub-filters that let other filter types match a related warehouse or warehouse group
 * by Id alone. Each one turns off automatic field binding, so a property is filterable only if it
 * is listed in its Configure.
 */
using HotChocolate.Data;
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Inventory;

internal class WarehouseFilterInputType : FilterInputType<IWarehouse>
{
    protected override void Configure(IFilterInputTypeDescriptor<IWarehouse> descriptor)
    {
        base.Configure(descriptor);
        descriptor.BindFieldsExplicitly();

        descriptor.Field(_ => _.Id).Type<IdOperationFilterInputType>();
        descriptor.Field(_ => _.Name).Type<StringOperationFilterInputType>();
        descriptor.Field(_ => _.Code).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.Guid).Type<UuidOperationFilterInputType>();
        // No operation type is given, so this field's filter comes from the default convention for
        // its property type.
        descriptor.Field(_ => _.LastChange);

        descriptor.AllowAnd().AllowOr();
    }
}

internal class WarehouseSubFilterInputType : FilterInputType<IWarehouse>
{
    protected override void Configure(IFilterInputTypeDescriptor<IWarehouse> descriptor)
    {
        base.Configure(descriptor);
        descriptor.BindFieldsExplicitly();
        // An explicit name is needed because this type and WarehouseFilterInputType both filter
        // IWarehouse; without it they would compete for the same convention-derived schema name.
        descriptor.Name("WarehouseSubFilterInputType");

        descriptor.Field(_ => _.Id).Type<IdOperationFilterInputType>();
    }
}

internal class WarehouseGroupSubFilterInputType : FilterInputType<IWarehouseGroup>
{
    protected override void Configure(IFilterInputTypeDescriptor<IWarehouseGroup> descriptor)
    {
        base.Configure(descriptor);
        descriptor.BindFieldsExplicitly();
        descriptor.Name("WarehouseGroupSubFilterInputType");

        descriptor.Field(_ => _.Id).Type<IdOperationFilterInputType>();
    }
}
