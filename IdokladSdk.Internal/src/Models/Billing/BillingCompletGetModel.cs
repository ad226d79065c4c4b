/*
 * One item of BillingGetModel: a named offering with its subscription type, price list, modules
 * and two-level text resources, all filled from the API response.
 */
using System.Collections.Generic;

using IdokladSdk.Enums;
using IdokladSdk.Models.Base;

namespace IdokladSdk.Internal.Models.Billing
{
    public class BillingCompletGetModel
    {
        public string CompletName { get; set; }

        public int CswCompletId { get; set; }

        public SubscriptionType SubscriptionType { get; set; }

        public IList<PriceListGetModel> PriceList { get; set; }

        public IList<CompletModuleGetModel> Modules { get; set; }

        public IList<FirstLevelTextResourceGetModel> TextResources { get; set; }
    }
}
