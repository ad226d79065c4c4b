/*
 * Validates an account-creation payload with rules built once in the constructor. It checks the
 * registration bank enum, requires an account number and a known bank code for Czech banks,
 * requires currency and a valid IBAN, checks the BIC format when present, and requires a contract
 * number for KB. IBAN checks use the injected validator, and BIC checks use a generated regex.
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

public partial class PostAccountValidator : AbstractValidator<PostAccount>, IPostAccountValidator
{
    public PostAccountValidator(IIbanValidator ibanValidator)
    {
        // Validation stops at the first rule that fails, so a RegistrationBank outside the enum
        // keeps the Czech-bank rules below from running.
        ClassLevelCascadeMode = CascadeMode.Stop;
        
        RuleFor(x => x.RegistrationBank).IsInEnum().WithError(ErrorCode.InvalidAttributeValue);
        
        RuleFor(x => x.AccountNumber)
            .NotNull().When(a => a.RegistrationBank.IsCzBank()).WithError(ErrorCode.AttributeRequired);
        
        // Stopping here keeps the bank-code membership check from running on a null code.
        RuleFor(x => x.BankCode).Cascade(CascadeMode.Stop)
            .NotNull().When(a => a.RegistrationBank.IsCzBank()).WithError(ErrorCode.AttributeRequired)
            .Must((postAccount,_) => BeValidBankCode(postAccount)).When(a => a.RegistrationBank.IsCzBank());
        
        RuleFor(x => x.Currency).NotNull().WithError(ErrorCode.AttributeRequired);
        
        RuleFor(x => x.Iban).NotNull().WithError(ErrorCode.AttributeRequired).Iban(ibanValidator).WithError(ErrorCode.InvalidAttributeValue);

        // BIC is optional: a null BIC skips the format rule entirely.
        When(x => x.Bic != null, () =>
        {
            RuleFor(x => x.Bic).Must(BeValidBic).WithError(ErrorCode.InvalidAttributeValue);
        });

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
    /// Returns true only when BankCode is in the registration bank's code list; otherwise it
    /// throws, so a mismatch surfaces as an exception rather than a validation failure.
    /// </summary>
    private static bool BeValidBankCode(PostAccount postAccount)
    {
        var bankCodes = postAccount.RegistrationBank.GetBankCodes();
        
        if (!bankCodes.Contains(postAccount.BankCode))
        {
            throw new InvalidAccountBankRegistrationException(postAccount.AccountNumber, postAccount.BankCode, postAccount.RegistrationBank);
        }
        
        return true;
    }

    /// <summary>
    /// Six letters, two letters or digits, then optionally three more: "ABCDEFGH" (8) and
    /// "ABCDEFGH123" (11) pass, but 9 or 10 characters or any lowercase letter fail.
    /// </summary>
    [GeneratedRegex("^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3})?$")]
    private static partial Regex BicRegex();
}
