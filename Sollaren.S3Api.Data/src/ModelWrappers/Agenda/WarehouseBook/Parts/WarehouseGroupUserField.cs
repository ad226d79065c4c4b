using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.ModelWrappers.Bases.UserFields;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.WarehouseBook.Parts
{
    /// <summary>
    /// Model wrapper of user field for Warehouse Group
    /// </summary>
    public class WarehouseGroupUserField : BaseGlobalUserField<Models.Agenda.Inventory.WarehouseGroupUserField>, IWarehouseGroupUserField
    {
        #region properties
        
        /// <inheritdoc cref="OriginalEntity.Id" />
        public override int Id => this.OriginalEntity.Id;

        /// <inheritdoc cref="Models.Agenda.Inventory.WarehouseGroupUserField.WarehouseGroup_FK" />
        public int WarehouseGroup_FK => this.OriginalEntity.WarehouseGroup_FK;

        #endregion


        /// <summary>
        /// Unlike the invoice user fields, this one derives from the global rather than the
        /// year-scoped user field base. The parameter reuses the class name as it stands and refers
        /// only to the entity argument.
        /// </summary>
        private WarehouseGroupUserField(Models.Agenda.Inventory.WarehouseGroupUserField WarehouseGroupUserField) : base(WarehouseGroupUserField)
        {
        }

        /// <summary>
        /// Creates new wrapper for Warehouse Group user field
        /// </summary>
        /// <param name="WarehouseGroupUserField">User data of Warehouse Group</param>
        /// <returns>New wrapper</returns>
        public static IWarehouseGroupUserField Create(Models.Agenda.Inventory.WarehouseGroupUserField WarehouseGroupUserField)
        {
            // The entity is wrapped without copying, so Id and WarehouseGroup_FK always mirror the
            // current entity values. No null check is made before the entity reaches the base
            // class.
            return new WarehouseGroupUserField(WarehouseGroupUserField);
        }
    }
}
