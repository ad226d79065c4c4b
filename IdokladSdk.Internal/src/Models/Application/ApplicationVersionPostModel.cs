/*
 * Body for ApplicationClient.VersionChangesAsync, holding the list of version change entries; it
 * carries no validation attributes.
 */
using System.Collections.Generic;

using IdokladSdk.Enums;
using IdokladSdk.Models.Base;

namespace IdokladSdk.Internal.Models.Application
{
    public class ApplicationVersionPostModel
    {
        public List<ApplicationVersionItemPostModel> Changes { get; set; }
    }
}
