// Stand-in for the invoicing-service SDK (not served here): model base and validation attributes checked before a model is sent.
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Numerics;
using System.Text.RegularExpressions;

namespace IdokladSdk.Models.Base
{
    /// <summary>Models of this kind are validated by their attributes before they are sent.</summary>
    public abstract class ValidatableModel
    {
    }
}

namespace IdokladSdk.Validation.Attributes
{
    /// <summary>A given string must not be empty or white space.</summary>
    public class NotEmptyStringAttribute : ValidationAttribute
    {
        public override bool IsValid(object value) => !(value is string s) || s.Trim().Length > 0;
    }

    public class EmailAttribute : ValidationAttribute
    {
        private static readonly Regex Pattern = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        public override bool IsValid(object value) => !(value is string s) || Pattern.IsMatch(s);
    }

    /// <summary>Local account number: optional prefix of up to 6 digits and a dash, then 2 to 10 digits.</summary>
    public class BankAccountNumberAttribute : ValidationAttribute
    {
        private static readonly Regex Pattern = new Regex(@"^(\d{1,6}-)?\d{2,10}$");

        public override bool IsValid(object value) => !(value is string s) || s.Length == 0 || Pattern.IsMatch(s);
    }

    /// <summary>IBAN with a valid mod-97 check.</summary>
    public class IbanAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            if (!(value is string s) || s.Length == 0)
                return true;
            s = s.Replace(" ", "").ToUpperInvariant();
            if (!Regex.IsMatch(s, @"^[A-Z]{2}\d{2}[A-Z0-9]{10,30}$"))
                return false;
            string rearranged = s.Substring(4) + s.Substring(0, 4);
            string digits = string.Concat(rearranged.Select(c => char.IsLetter(c) ? (c - 'A' + 10).ToString() : c.ToString()));
            return BigInteger.Parse(digits) % 97 == 1;
        }
    }

    /// <summary>At least 8 characters with a letter and a digit.</summary>
    public class MinPasswordStrengthAttribute : ValidationAttribute
    {
        public override bool IsValid(object value) => !(value is string s) || (s.Length >= 8 && s.Any(char.IsLetter) && s.Any(char.IsDigit));
    }

    /// <summary>Required when another property holds the given value.</summary>
    public class RequiredIfAttribute : ValidationAttribute
    {
        private readonly string _propertyName;
        private readonly object _value;

        public RequiredIfAttribute(string propertyName, object value)
        {
            _propertyName = propertyName;
            _value = value;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var other = validationContext.ObjectType.GetProperty(_propertyName)?.GetValue(validationContext.ObjectInstance);
            if (Equals(other, _value) && (value == null || (value is string s && s.Trim().Length == 0)))
                return new ValidationResult($"{validationContext.DisplayName} is required.");
            return ValidationResult.Success;
        }
    }

    /// <summary>An identification number of 8 digits, checked unless the named flag says there is none.</summary>
    public class IdentificationNumberPostAttribute : ValidationAttribute
    {
        private readonly string _hasNoIdentificationNumberProperty;

        public IdentificationNumberPostAttribute(string hasNoIdentificationNumberProperty)
        {
            _hasNoIdentificationNumberProperty = hasNoIdentificationNumberProperty;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var hasNone = validationContext.ObjectType.GetProperty(_hasNoIdentificationNumberProperty)?.GetValue(validationContext.ObjectInstance);
            if (Equals(hasNone, true) || !(value is string s) || s.Length == 0)
                return ValidationResult.Success;
            return Regex.IsMatch(s, @"^\d{6,8}$") ? ValidationResult.Success : new ValidationResult($"{validationContext.DisplayName} is not a valid identification number.");
        }
    }
}
