/*
 * Presents a bank account model as IBankAccount, reading the account number, purpose and the
 * company, bank-code and currency keys from the wrapped entity on each access; construction goes
 * through Create only.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.AddressBook;

public class BankAccount : IdentityWrapper<Models.Agenda.AddressBook.BankAccount>, IBankAccount
{
    public override int Id => OriginalEntity.Id;
    public string AccountNumber => OriginalEntity.AccountNumber;
    public string Purpose => OriginalEntity.Purpose;
    public int Company_FK => OriginalEntity.Company_FK;
    public string BankCode_FK => OriginalEntity.BankCode_FK;
    /// <summary>
    /// Currency_FK is nullable while BankCode_FK is not, and both are returned exactly as stored.
    /// </summary>
    public string? Currency_FK => OriginalEntity.Currency_FK;
    public IBank? Bank { get; }
    public ICurrency? Currency { get; }
    
    private BankAccount(Models.Agenda.AddressBook.BankAccount BankAccount) : base(BankAccount)
    {
    }
    
    public static IBankAccount Create(Models.Agenda.AddressBook.BankAccount BankAccount)
    {
        return new BankAccount(BankAccount);
    }
}
