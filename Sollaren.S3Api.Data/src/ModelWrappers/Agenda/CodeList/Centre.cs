/*
 * Wraps a centre code-list record as ICentre, reading each value directly from the model held by
 * IdentityWrapper; instances are created only through Create.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList
{
    public class Centre : IdentityWrapper<Models.Agenda.CodeList.Centre>, ICentre
    {
        #region Properties

        public override int Id => OriginalEntity.Id;

        /// <summary>
        /// Returned as the model's DateTime without a mapping helper and without a null case,
        /// unlike the nullable LastChange on Currency.
        /// </summary>
        public DateTime LastChange => OriginalEntity.LastChange;
        public int Year => OriginalEntity.Year;
        public string ShortCut => OriginalEntity.ShortCut;
        public string Name => OriginalEntity.Name;
        public string Note => OriginalEntity.Note;

        #endregion

        #region Constructor

        private Centre(Models.Agenda.CodeList.Centre Centre) : base(Centre) { }

        #endregion

        #region Wrap

        public static ICentre Create(Models.Agenda.CodeList.Centre Centre)
        {
            return new Centre(Centre);
        }

        #endregion
    }
}
