/*
 * Subheader component whose only input is the Text parameter set by its parent.
 */
using Microsoft.AspNetCore.Components;

namespace Sollaren.S3Api.Components.Layout
{
    public partial class PageSubheader : ComponentBase
    {
        [Parameter]
        public string Text { get; set; }
    }
}
