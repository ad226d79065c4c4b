/*
 * Extends Base.IPartnerAddress with a bank account key and relation; the Base qualifier is needed
 * because both interfaces share one name.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts
{
    public interface IPartnerAddress
    : Base.IPartnerAddress
    {
        #region Properties

        public int BankAccount_FK { get; }

        #endregion

        #region Relations

        public IBankAccount BankAccount { get; }

        #endregion
    }
}
