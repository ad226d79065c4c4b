using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

/// <inheritdoc cref="Interfaces.ModelWrappers.Agenda.CodeList.INonMonetaryPayment"/>
public class NonMonetaryPayment : IdentityWrapper<Models.Agenda.CodeList.NonMonetaryPayment>, INonMonetaryPayment
{
    /// <inheritdoc/>
    public override int Id => OriginalEntity.Id;
    /// <inheritdoc/>
    public DateTime? LastChange => MapNullableDateTime(OriginalEntity.LastChange);
    /// <inheritdoc/>
    public string Code => OriginalEntity.Code;
    /// <inheritdoc/>
    public string Description => OriginalEntity.Description;
    /// <inheritdoc/>
    public int Amount => OriginalEntity.Amount;
    /// <inheritdoc/>
    public int Issuer_FK => OriginalEntity.Issuer_FK;
    /// <inheritdoc/>
    public string VariableSymbol => OriginalEntity.VariableSymbol;
    /// <inheritdoc/>
    public NonMonetaryPaymentType Type => EnumExtensions.ParseNonMonetaryPaymentType(OriginalEntity.Type);
    /// <inheritdoc/>
    public string DocumentTypePayment => OriginalEntity.DocumentTypePayment_FK;
    /// <inheritdoc/>
    public string DocumentTypeDeposit => OriginalEntity.DocumentTypeDeposit_FK;
    /// <inheritdoc/>
    public string DocumentTypeCashout => OriginalEntity.DocumentTypeCashout_FK;
    /// <inheritdoc/>
    public string DocumentTypeInversion => OriginalEntity.DocumentTypeInversion_FK;
    /// <inheritdoc/>
    public int HotKeyNumber => OriginalEntity.HotKeyNumber;
    /// <inheritdoc/>
    public bool QRPayment => OriginalEntity.QRPayment;

    /// <inheritdoc/>
    public ICompany Issuer { get; }

    /// <summary>
    /// Hands the record to the base wrapper and wraps its issuer. Every scalar property reads the stored record on
    /// each access, so scalar values are never copied or cached here. Type is parsed again on every read,
    /// so an unrecognised stored code surfaces when Type is read, not when the wrapper is created.
    /// </summary>
    private NonMonetaryPayment(Models.Agenda.CodeList.NonMonetaryPayment NonMonetaryPayment) : base(NonMonetaryPayment)
    {
        Issuer = NonMonetaryPayment.Issuer is null ? null : Company.Create(NonMonetaryPayment.Issuer);
    }
    
    /// <summary>
    /// Creates a new instance of <see cref="INonMonetaryPayment"/> from <see cref="Models.Agenda.CodeList.NonMonetaryPayment"/>
    /// </summary>
    /// <param name="NonMonetaryPayment"></param>
    /// <returns></returns>
    public static INonMonetaryPayment Create(Models.Agenda.CodeList.NonMonetaryPayment NonMonetaryPayment) => new Agenda.CodeList.NonMonetaryPayment(NonMonetaryPayment);
}
