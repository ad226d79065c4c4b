/*
 * Holds an account assignment key together with a year as read-only values. The constructor is
 * private, so instances come only from Create, which both invoice wrappers call with their
 * entity's key and Year.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing.Parts;

public class AccountAssignment : IAccountAssignment
{
    public string AccountAssignment_FK { get; }

    public int Year { get; }

    public IAccountAssignmentAcc AccountAssignmentAcc { get; }

    public IAccountAssignmentTr AccountAssignmentTr { get; }

    private AccountAssignment(string accountAssignment_FK, int year)
    {
        AccountAssignment_FK = accountAssignment_FK;
        Year = year;
    }

    /// <summary>
    /// Stores both arguments exactly as given and does no checking, so a null or empty key is kept
    /// as is.
    /// </summary>
    public static IAccountAssignment Create(string accountAssignment_FK, int year)
    {
        return new AccountAssignment(accountAssignment_FK, year);
    }
}
