/*
 * Exposes an address group record from the data model as the read-only IAddressGroup interface.
 * Each scalar property is an expression body that reads the wrapped entity at the moment it is
 * accessed, so nothing is copied at creation and later changes to the entity show through. Callers
 * get instances only from the static Create factory, which hands the model to the IdentityWrapper
 * base.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.AddressBook;

public class AddressGroup : IdentityWrapper<Models.Agenda.AddressBook.AddressGroup>, IAddressGroup
{
    /// <summary>
    /// Overrides the identity member of the IdentityWrapper base with the entity's own key, so the
    /// wrapper reports the same Id as the record it wraps.
    /// </summary>
    public override int Id => OriginalEntity.Id;
    public string ShortCut => OriginalEntity.ShortCut;
    public string Name => OriginalEntity.Name;
    public string Operations => OriginalEntity.Operations;
    public string AddressKeys => OriginalEntity.AddressKeys;
    public string PriceLevels => OriginalEntity.PriceLevels;
    public string PriceLists => OriginalEntity.PriceLists;
    public bool IsCredit => OriginalEntity.IsCredit;
    public decimal CreditValue => OriginalEntity.CreditValue;
    public bool IsMaturityReceivables => OriginalEntity.IsMaturityReceivables;
    public bool IsMaturityLiabilities => OriginalEntity.IsMaturityLiabilities;
    public int MaturityReceivablesDays => OriginalEntity.MaturityReceivablesDays;
    public int MaturityLiabilitiesDays => OriginalEntity.MaturityLiabilitiesDays;
    public decimal Discount => OriginalEntity.Discount;
    public bool IsDiscount => OriginalEntity.IsDiscount;
    public bool IsSendMail => OriginalEntity.IsSendMail;
    public string DealerGroup => OriginalEntity.DealerGroup;
    public int IndividualDiscount => OriginalEntity.IndividualDiscount;
    public bool IsPrivatePerson => OriginalEntity.IsPrivatePerson;
    public bool IsSendReminders => OriginalEntity.IsSendReminders;
    public string Note => OriginalEntity.Note;
    public bool IsPaymentMethod => OriginalEntity.IsPaymentMethod;
    public string PaymentMethod => OriginalEntity.PaymentMethod;
    public bool IsShippingMethod => OriginalEntity.IsShippingMethod;
    public string ShippingMethod => OriginalEntity.ShippingMethod;
    public bool IsShipping => OriginalEntity.IsShipping;
    /// <summary>
    /// The two shipping keys are nullable strings returned unchanged; a stored null comes back as
    /// null rather than being replaced with an empty value.
    /// </summary>
    public string? Shipping_FK => OriginalEntity.Shipping_FK;
    public string? ShippingType_FK => OriginalEntity.ShippingType_FK;
    public decimal Insured => OriginalEntity.Insured;
    public string ShippingPayroll => OriginalEntity.ShippingPayroll;
    public string ShippingPayment => OriginalEntity.ShippingPayment;
    public string ShippingClass => OriginalEntity.ShippingClass;
    public string ShippingListServices => OriginalEntity.ShippingListServices;
    public Interfaces.ModelWrappers.Main.CodeList.IShipping? Shipping { get; }
    public Interfaces.ModelWrappers.Main.CodeList.IShippingType? ShippingType { get; }
    public IEnumerable<IAddressGroupUserField> UserFields { get; }
    
    /// <summary>
    /// Private so that Create is the single way to build the wrapper; the model goes straight to
    /// the base constructor with no checks here.
    /// </summary>
    private AddressGroup(Models.Agenda.AddressBook.AddressGroup AddressGroup) : base(AddressGroup)
    {
    }
    
    /// <summary>
    /// Returns the wrapper typed as the interface, so callers depend on IAddressGroup rather than
    /// on this class.
    /// </summary>
    public static IAddressGroup Create(Models.Agenda.AddressBook.AddressGroup AddressGroup)
    {
        return new AddressGroup(AddressGroup);
    }
}
