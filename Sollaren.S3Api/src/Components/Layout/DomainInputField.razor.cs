using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace Sollaren.S3Api.Components.Layout;

public partial class DomainInputField
{
    /// <summary>
    /// Suffix for the domain input
    /// </summary>
    [Parameter]
    public String DomainSuffix { get; set; } = null!;

    /// <summary>
    /// Indicates if an error should be shown
    /// </summary>
    [Parameter]
    public Boolean ShowError { get; set; }

    /// <summary>
    /// Show a marker icon for the validation status
    /// </summary>
    [Parameter]
    public Boolean ShowIcon { get; set; }

    /// <summary>
    /// Input text
    /// </summary>
    [Parameter]
    public String? Text { get; set; }

    /// <summary>
    /// Input placeholder
    /// </summary>
    [Parameter]
    public String? PlaceHolder { get; set; }

    /// <summary>
    /// Text changed event
    /// </summary>
    [Parameter]
    public EventCallback<String> TextChanged { get; set; }
    
    
    /// <summary>
    /// Inverse of ShowError
    /// </summary>
    private Boolean NotShowError => !ShowError;

    #region Event callbacks

    /// <summary>
    /// Debounces typing: each keystroke cancels the pending delay, so TextChanged fires only after
    /// 300 ms with no new input.
    /// </summary>
    private async void OnValueChanged(ChangeEventArgs e)
    {
        try
        {
            // Non-string values are dropped without cancelling the earlier pending delay.
            if (e.Value is not string text) return;

            try
            {
                // Cancel is wrapped because the previous source may already be disposed after its
                // delay finished.
                _cts?.Cancel();
            }
            catch { }
            _cts = new CancellationTokenSource();
            
            await Task.Delay(InputDelay, _cts.Token);
            await TextChanged.InvokeAsync(text);
            
            // Runs only when the delay was not cancelled; a cancelled source is left to the
            // OperationCanceledException handler.
            _cts.Dispose();
        }
        catch (OperationCanceledException)
        {  }
    }

    #endregion

    #region Fields
    /// <summary>
    /// Input delay
    /// </summary>
    private static readonly TimeSpan InputDelay = TimeSpan.FromMilliseconds(300);

    /// <summary>
    /// Delay cancelation
    /// </summary>
    private CancellationTokenSource? _cts;

    /// <summary>
    /// Css class for the container
    /// </summary>
    private String CssClass => ShowError ? "domainInputGroup-error" : "domainInputGroup";
    #endregion

    #region Resources
    /// <summary>
    /// Localizer
    /// </summary>
    [Inject]
    private IStringLocalizer<Resources.Components.Components> Localizer { get; set; } = null!;
    #endregion
}
