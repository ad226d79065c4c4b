/*
 * One module within a BillingCompletGetModel, with its id and name, whether it is allowed, and an
 * integer limit.
 */
using IdokladSdk.Enums;
using IdokladSdk.Models.Base;

namespace IdokladSdk.Internal.Models.Billing
{
    public class CompletModuleGetModel
    {
        public bool IsAllowed { get; set; }

        public int LimitedValue { get; set; }

        public int ModuleId { get; set; }

        public string ModuleName { get; set; }
    }
}
