/*
 * Wraps an address key model as IAddressKey; every property, including the LastChange timestamp,
 * reads the wrapped entity on access, and instances come only from Create, which passes the model
 * to the base wrapper.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.AddressBook;

public class AddressKey : IdentityWrapper<Models.Agenda.AddressBook.AddressKey>, IAddressKey
{
    public override int Id => OriginalEntity.Id;
    public DateTime LastChange => OriginalEntity.LastChange;
    public string ShortCut => OriginalEntity.ShortCut;
    public string Description => OriginalEntity.Description;
    public string Note => OriginalEntity.Note;
    public bool IsPreferred => OriginalEntity.IsPreferred;
    
    private AddressKey(Models.Agenda.AddressBook.AddressKey addressKey) : base(addressKey)
    {
    }
    
    public static IAddressKey Create(Models.Agenda.AddressBook.AddressKey addressKey)
    {
        return new AddressKey(addressKey);
    }
}
