using Microsoft.AspNetCore.Components;

namespace Sollaren.S3Api.Components.Layout;

public partial class AppSelectField<TItem>
{
    /// <summary>
    /// Select title
    /// </summary>
    [Parameter]
    public string? Title { get; set; }
    
    /// <summary>
    /// Select items
    /// </summary>
    [Parameter]
    public IEnumerable<TItem>? Items { get; set; }
    
    /// <summary>
    /// Selected item
    /// </summary>
    [Parameter]
    public TItem? SelectedItem { get; set; }
    
    /// <summary>
    /// Selected item changed event
    /// </summary>
    [Parameter]
    public EventCallback<TItem> SelectedItemChanged { get; set; }
    
    /// <summary>
    /// Item display name function
    /// </summary>
    [Parameter]
    public Func<TItem, string>? ItemDisplayName { get; set; }

    protected override Task OnParametersSetAsync()
    {
        // Keys are fresh Guid strings on every parameter set, so option values change each render
        // pass and only map back through this dictionary.
        _selectItems = Items?.ToDictionary(item => Guid.NewGuid().ToString(), item => item);
        return base.OnParametersSetAsync();
    }

    #region Events
    
    /// <summary>
    /// Looks the chosen option's key up in the current dictionary; if the dictionary was rebuilt
    /// since rendering, the key may no longer be present and the change is ignored.
    /// </summary>
    private async void SelectItemChanged(ChangeEventArgs e)
    {
        if (_selectItems != null && e.Value is string key)
        {
            if (!_selectItems.TryGetValue(key, out var item))
            {
                return;
            }
            
            await SelectedItemChanged.InvokeAsync(item);
        }
    }
    #endregion
    
    #region Field
    
    /// <summary>
    /// List of items for selected items dictionary 
    /// </summary>
    private IDictionary<string, TItem>? _selectItems;
    #endregion
}
