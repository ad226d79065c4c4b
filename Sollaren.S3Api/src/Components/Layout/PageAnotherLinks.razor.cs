/*
 * Builds two documentation links once, on initialization, from a base address picked by the
 * injected legislation provider.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Sollaren.S3Api.Abstraction;

namespace Sollaren.S3Api.Components.Layout;

public partial class PageAnotherLinks
{
    /// <summary>
    /// This runs once per component instance, so a later change of the provider's flag is not seen
    /// until the component is created again.
    /// </summary>
    protected override Task OnInitializedAsync()
    {
        // The Slovak flag picks one of two base addresses, and both paths below are appended to
        // whichever one is chosen.
        var baseUrl = LegislationProvider.IsSkLegislation ? "https://docs-sk.example" : "https://docs-cz.example";
        _manualUrl = $"{baseUrl}/navod/api/";
        _eshopUrl = $"{baseUrl}/navod/vlastnosti/e-shop-konektor/";

        return base.OnInitializedAsync();
    }

    #region Private

    /// <summary>
    /// Manual url
    /// </summary>
    private String _manualUrl = null!;
    
    /// <summary>
    /// Eshop connector url
    /// </summary>
    private String _eshopUrl = null!;
    #endregion

    #region Resources
    /// <summary>
    /// Legislation provider
    /// </summary>
    [Inject]
    private ILegislationProvider LegislationProvider { get; set; } = null!;
        
    /// <summary>
    /// Localizer
    /// </summary>
    [Inject]
    private IStringLocalizer<Resources.Components.Components> Localizer { get; set; } = null!;
    #endregion
}
