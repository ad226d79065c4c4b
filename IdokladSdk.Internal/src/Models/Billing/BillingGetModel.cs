/*
 * Response of BillingClient.GetBillingAsync, holding the list of BillingCompletGetModel entries.
 */
using System.Collections.Generic;

using IdokladSdk.Models.Base;

namespace IdokladSdk.Internal.Models.Billing
{
    public class BillingGetModel
    {
        public IList<BillingCompletGetModel> BillingCompletGetModels { get; set; }
    }
}
