using Microsoft.AspNetCore.Components;

namespace Sollaren.S3Api.Components.Layout;

/// <summary>
/// Base for controls that can be disabled through the IsEnabled parameter.
/// </summary>
public class BaseControl : BaseBusyComponent
{
    /// <summary>
    /// Get if control is not enabled
    /// </summary>
    protected Boolean IsNotEnabled => !IsEnabled;
    
    /// <summary>
    /// Is control enabled
    /// </summary>
    [Parameter]
    public Boolean IsEnabled { get; set; }
}
