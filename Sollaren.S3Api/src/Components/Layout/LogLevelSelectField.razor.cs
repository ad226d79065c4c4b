using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;

namespace Sollaren.S3Api.Components.Layout;

public partial class LogLevelSelectField
{
    /// <summary>
    /// Select title
    /// </summary>
    [Parameter]
    public string? Title { get; set; }

    /// <summary>
    /// Selected item
    /// </summary>
    [Parameter]
    public LogLevel SelectedItem { get; set; }

    /// <summary>
    /// Selected item changed event
    /// </summary>
    [Parameter]
    public EventCallback<LogLevel> SelectedItemChanged { get; set; }

    /// <summary>
    /// Items and the selection are set whenever parameters are set, so a later change of SelectedItem
    /// from the parent updates _fieldSelectedItem.
    /// </summary>
    protected override Task OnParametersSetAsync()
    {
        // Only these four levels are offered; Debug, Critical and None are absent from the list.
        _items = [LogLevel.Trace, LogLevel.Information, LogLevel.Warning, LogLevel.Error];
        _fieldSelectedItem = SelectedItem;
        return base.OnParametersSetAsync();
    }

    /// <summary>
    /// Levels outside the offered four show an empty name.
    /// </summary>
    private String GetItemDisplayName(LogLevel logLevel) =>
        logLevel switch
        {
            LogLevel.Trace => Localizer["Trace"].Value,
            LogLevel.Information => Localizer["Information"],
            LogLevel.Warning => Localizer["Warning"],
            LogLevel.Error => Localizer["Error"],
            _ => String.Empty
        };

    /// <summary>
    /// Items of select
    /// </summary>
    private IEnumerable<LogLevel> _items = null!;
    
    /// <summary>
    /// Helper field
    /// </summary>
    private LogLevel _fieldSelectedItem;

    /// <summary>
    /// Helper field
    /// </summary>
    private LogLevel FieldSelectedItem
    {
        get => _fieldSelectedItem;
        set
        {
            _fieldSelectedItem = value;
            // The setter forwards every selection to the parent; the returned task is not awaited.
            SelectedItemChanged.InvokeAsync(_fieldSelectedItem);
        }
    }


    /// <summary>
    /// Localizer
    /// </summary>
    [Inject]
    private IStringLocalizer<Resources.Components.Components> Localizer { get; set; } = null!;
}
