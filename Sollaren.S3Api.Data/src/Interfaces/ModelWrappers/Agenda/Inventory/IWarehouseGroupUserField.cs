/*
 * Declares a warehouse group's user-field view, adding only an int WarehouseGroup_FK to
 * IGlobalUserField.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases.UserFields;
using Sollaren.S3Api.Data.Models.Agenda.Inventory;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;

public interface IWarehouseGroupUserField : IGlobalUserField<WarehouseGroupUserField>
{
    int WarehouseGroup_FK { get; }
}
