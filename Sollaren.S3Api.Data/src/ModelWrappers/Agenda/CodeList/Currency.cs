/*
 * Wraps a currency code-list record as ICurrency; the private constructor leaves Create as the
 * only way to get one, and every property reads the wrapped model on access.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList
{
    public class Currency : IdentityWrapper<Models.Agenda.CodeList.Currency>, ICurrency
    {
        #region Properties
        public override int Id => OriginalEntity.Id;
        /// <summary>
        /// Nullable, and converted through the base helper MapNullableDateTime instead of being
        /// returned unchanged.
        /// </summary>
        public DateTime? LastChange => MapNullableDateTime(OriginalEntity.LastChange);
        public string Country => OriginalEntity.Country;
        public int ExchangeRateAmount => OriginalEntity.ExchangeRateAmount;
        public string Code => OriginalEntity.Code;
        #endregion

        #region Constructor

        private Currency(Models.Agenda.CodeList.Currency Currency) : base(Currency) { }

        #endregion

        #region Wrap

        public static ICurrency Create(Models.Agenda.CodeList.Currency Currency)
        {
            return new Currency(Currency);
        }

        #endregion
    }
}
