using Microsoft.AspNetCore.Components;

namespace Sollaren.S3Api.Components.Layout;

public partial class AppSwitchField
{
    /// <summary>
    /// Switch text
    /// </summary>
    [Parameter]
    public String? Text { get; set; }
    
    /// <summary>
    /// If is the switch checked
    /// </summary>
    [Parameter]
    public Boolean IsChecked { get; set; }
    
    /// <summary>
    /// IsChecked changed event
    /// </summary>
    [Parameter]
    public EventCallback<Boolean> IsCheckedChanged { get; set; }

    #region Event callbacks

    /// <summary>
    /// Only a Boolean value raises IsCheckedChanged; any other value type is ignored silently.
    /// </summary>
    private async void OnValueChanged(ChangeEventArgs e)
    {
        if (e.Value is Boolean value)
        {
            await IsCheckedChanged.InvokeAsync(value);
        }
    }
    #endregion
}
