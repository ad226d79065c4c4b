/*
 * Code-behind for the navbar component that picks a support e-mail address once, during
 * initialization, from whether the injected legislation provider reports SK legislation.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Sollaren.S3Api.Abstraction;
using System.Threading.Tasks;

namespace Sollaren.S3Api.Components.Layout
{
    public partial class PageNavbar : ComponentBase
    {
        private string _email;

        [Inject]
        private ILegislationProvider LegislationProvider { get; set; }

        [Inject]
        private IStringLocalizer<Sollaren.S3Api.Resources.Components.Components> Localizer { get; set; }

        protected override Task OnInitializedAsync()
        {
            // Any legislation other than SK falls back to the CZ address, and the value is not
            // refreshed after the first render.
            _email = LegislationProvider.IsSkLegislation ? "api@support-sk.example" : "api@support-cz.example";

            return base.OnInitializedAsync();
        }
    }
}
