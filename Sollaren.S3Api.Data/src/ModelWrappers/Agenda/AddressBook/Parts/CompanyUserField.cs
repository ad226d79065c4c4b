/*
 * Wraps a company user field entity, reading Id and the owning company key through to the entity,
 * with the rest handled by BaseUserField.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Bases.UserFields;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.AddressBook.Parts
{
    public class CompanyUserField : BaseUserField<Models.Agenda.AddressBook.CompanyUserField>,
        ICompanyUserField
    {
        public override int Id => OriginalEntity.Id;
        public int Company_FK => OriginalEntity.Company_FK;

        private CompanyUserField(Models.Agenda.AddressBook.CompanyUserField CompanyUserField)
            : base(CompanyUserField)
        {
        }

        /// <summary>
        /// The only entry point, because the constructor is private.
        /// </summary>
        public static ICompanyUserField Create(Models.Agenda.AddressBook.CompanyUserField CompanyUserField)
        {
            return new CompanyUserField(CompanyUserField);
        }
    }
}
