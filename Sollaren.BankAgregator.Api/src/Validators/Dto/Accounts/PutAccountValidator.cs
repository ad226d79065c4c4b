/*
 * Validates an account-update payload with the same field rules as account creation. Here every
 * rule runs even after an earlier one fails, so the Czech-bank conditions also require IsDefined
 * before calling IsCzBank. IBAN checks use the injected validator, and BIC checks use a generated
 * regex. A bank code outside the bank's list throws instead of adding an error.
 */
using System.Text.RegularExpressions;
using FluentValidation;
using IbanNet;
using IbanNet.FluentValidation;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts;
using Sollaren.BankAgregator.Definition.Dto.Accounts;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Exceptions;
using Sollaren.BankAgregator.Definition.Extensions;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts;

public partial class PutAccountValidator : AbstractValidator<PutAccount>, IPutAccountValidator
{
    public PutAccountValidator(IIbanValidator ibanValidator)
    {
        RuleFor(x => x.RegistrationBank).IsInEnum().WithError(ErrorCode.InvalidAttributeValue);
        
        // Without class-level stopping, an undefined RegistrationBank still reaches this
        // condition, so IsDefined is checked before IsCzBank.
        RuleFor(x => x.AccountNumber)
            .NotNull().When(a => a.RegistrationBank.IsDefined() && a.RegistrationBank.IsCzBank()).WithError(ErrorCode.AttributeRequired);
        
        // Stop cascade means a null BankCode fails as required and never reaches the membership
        // check.
        RuleFor(x => x.BankCode).Cascade(CascadeMode.Stop)
            .NotNull().When(a => a.RegistrationBank.IsDefined() && a.RegistrationBank.IsCzBank()).WithError(ErrorCode.AttributeRequired)
            .Must((postAccount,_) => BeValidBankCode(postAccount)).When(a => a.RegistrationBank.IsDefined() && a.RegistrationBank.IsCzBank());
        
        RuleFor(x => x.Currency).NotNull().WithError(ErrorCode.AttributeRequired);
        
        RuleFor(x => x.Iban).NotNull().WithError(ErrorCode.AttributeRequired).Iban(ibanValidator).WithError(ErrorCode.InvalidAttributeValue);
        
        // A null BIC is allowed; only a present value must match the pattern.
        When(x => x.Bic != null, () =>
        {
            RuleFor(x => x.Bic).Must(BeValidBic).WithError(ErrorCode.InvalidAttributeValue);
        });

        // ContractNumber is required only when the registration bank is KB.
        RuleFor(x => x.ContractNumber).NotNull().When(a => a.RegistrationBank == Banks.KB).WithError(ErrorCode.AttributeRequired);
    }
    
    private static bool BeValidIban(string iban)
    {
        var ibanValidator = new IbanValidator();
        var validationResult = ibanValidator.Validate(iban);
        return validationResult.IsValid;
    }

    private static bool BeValidBic(string bic)
    {
        return BicRegex().Match(bic).Success;
    }

    /// <summary>
    /// Looks BankCode up in the bank's code list and throws with account number, code and bank on a
    /// miss, so false is never returned.
    /// </summary>
    private static bool BeValidBankCode(PutAccount postAccount)
    {
        var bankCodes = postAccount.RegistrationBank.GetBankCodes();
        
        if (!bankCodes.Contains(postAccount.BankCode))
        {
            throw new InvalidAccountBankRegistrationException(postAccount.AccountNumber, postAccount.BankCode, postAccount.RegistrationBank);
        }
        
        return true;
    }

    /// <summary>
    /// Accepts 8 or 11 uppercase characters: six letters, two alphanumerics, and an optional
    /// three-character block.
    /// </summary>
    [GeneratedRegex("^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3})?$")]
    private static partial Regex BicRegex();
}
