/*
 * Code-behind for the footer component; it only gets a string localizer injected for its markup.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace Sollaren.S3Api.Components.Layout
{
    public partial class PageFooter : ComponentBase
    {
        [Inject]
        private IStringLocalizer<Sollaren.S3Api.Resources.Components.Components> Localizer { get; set; }
    }
}
