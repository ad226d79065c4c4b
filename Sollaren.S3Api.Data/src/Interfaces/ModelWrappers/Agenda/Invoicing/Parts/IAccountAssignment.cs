/*
 * Pairs an account assignment key with a year and exposes two related code-list objects,
 * AccountAssignmentAcc and AccountAssignmentTr, all read-only.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts
{
    public interface IAccountAssignment
    {
        #region Properties

        public string AccountAssignment_FK { get; }

        public int Year { get; }

        #endregion

        #region Relations

        public IAccountAssignmentAcc AccountAssignmentAcc { get; }

        public IAccountAssignmentTr AccountAssignmentTr { get; }

        #endregion
    }
}
