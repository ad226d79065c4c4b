using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

/// <summary>
/// Representuje typovou strukturu nepeněžní platby.
/// </summary>
[WrapperMapper(MapperType = typeof(NonMonetaryPaymentQueryMapper))]
public interface INonMonetaryPayment :
    IIdentityWrapper<NonMonetaryPayment>
{
    #region Properties
    /// <inheritdoc cref="NonMonetaryPayment.LastChange"/>
    DateTime? LastChange { get; }

    /// <inheritdoc cref="NonMonetaryPayment.Code"/>
    string Code { get; }

    /// <inheritdoc cref="NonMonetaryPayment.Description"/>
    string Description { get; }

    /// <inheritdoc cref="NonMonetaryPayment.Amount"/>
    int Amount { get; }

    /// <inheritdoc cref="NonMonetaryPayment.Issuer_FK"/>
    int Issuer_FK { get; }

    /// <inheritdoc cref="NonMonetaryPayment.VariableSymbol"/>
    string VariableSymbol { get; }

    /// <inheritdoc cref="NonMonetaryPayment.Type"/>
    NonMonetaryPaymentType Type { get; }

    /// <inheritdoc cref="NonMonetaryPayment.DocumentTypePayment"/>
    string DocumentTypePayment { get; }

    /// <inheritdoc cref="NonMonetaryPayment.DocumentTypeDeposit"/>
    string DocumentTypeDeposit { get; }

    /// <inheritdoc cref="NonMonetaryPayment.DocumentTypeCashout"/>
    string DocumentTypeCashout { get; }

    /// <inheritdoc cref="NonMonetaryPayment.DocumentTypeInversion"/>
    string DocumentTypeInversion { get; }

    /// <inheritdoc cref="NonMonetaryPayment.HotKeyNumber"/>
    int HotKeyNumber { get; }

    /// <inheritdoc cref="NonMonetaryPayment.QRPayment"/>
    bool QRPayment { get; }
    #endregion
    #region Associations
    /// <inheritdoc cref="NonMonetaryPayment.Issuer"/>
    ICompany? Issuer { get; }
    #endregion
}
