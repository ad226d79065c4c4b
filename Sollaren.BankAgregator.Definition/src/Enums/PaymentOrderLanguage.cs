using System.Runtime.Serialization;

namespace Sollaren.BankAgregator.Definition.Enums
{
    /// <summary>
    /// jazyk pro TypeId == ECONOMIC_EVENT.ID_TEXT
    /// </summary>
    public enum PaymentOrderLanguage
    {
        /// <summary>
        /// čeština
        /// </summary>
        [EnumMember(Value = "cs")]
        Cs = 0,
        /// <summary>
        /// slovenština
        /// </summary>
        [EnumMember(Value = "sk")]
        Sk = 1,
        /// <summary>
        /// angličtina
        /// </summary>
        [EnumMember(Value = "en")]
        English = 2,
    }
}
