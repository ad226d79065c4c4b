/*
 * Wraps a user-field entity of an in-store document, exposing its Id and the owning document's
 * key, with the remaining user-field members coming from BaseYearUserField. Instances are created
 * only through Create.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.ModelWrappers.Bases.UserFields;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Stock.Document
{
    public class InStoreDocumentUserField : BaseYearUserField<Models.Agenda.Stock.Document.InStoreDocumentUserField>, IInStoreDocumentUserField
    {
        #region Public Properties
        public override int Id => OriginalEntity.Id;
        /// <summary>
        /// Key of the owning in-store document, read from the entity on each access.
        /// </summary>
        public int InStoreDocument_FK => OriginalEntity.InStoreDocument_FK;
        #endregion Public Properties

        #region Constructor
        private InStoreDocumentUserField(Models.Agenda.Stock.Document.InStoreDocumentUserField inStoreDocumentUserField) 
            : base(inStoreDocumentUserField) { }

        public static IInStoreDocumentUserField Create(
            Models.Agenda.Stock.Document.InStoreDocumentUserField inStoreDocumentUserField) 
            => new InStoreDocumentUserField(inStoreDocumentUserField);
        #endregion Constructor
    }
}
