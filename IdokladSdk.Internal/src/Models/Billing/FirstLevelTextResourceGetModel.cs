/*
 * The top text level: it inherits the three function texts and adds second-level children, which
 * cannot nest any further.
 */
using System.Collections.Generic;

namespace IdokladSdk.Internal.Models.Billing
{
    public class FirstLevelTextResourceGetModel : SecondLevelTextResourceGetModel
    {
        public IList<SecondLevelTextResourceGetModel> ChildTextResources { get; set; }
    }
}
