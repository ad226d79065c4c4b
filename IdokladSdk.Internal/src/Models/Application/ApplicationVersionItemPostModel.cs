/*
 * One entry in ApplicationVersionPostModel.Changes, carrying only the action to report.
 */
using IdokladSdk.Internal.Enums;
using IdokladSdk.Models.Base;

namespace IdokladSdk.Internal.Models.Application
{
    public class ApplicationVersionItemPostModel
    {
        public ApplicationVersionAction Action { get; set; }
    }
}
