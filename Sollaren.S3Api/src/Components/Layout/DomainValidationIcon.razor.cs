using Microsoft.AspNetCore.Components;

namespace Sollaren.S3Api.Components.Layout;

public partial class DomainValidationIcon
{
    /// <summary>
    /// True success status, false fail status 
    /// </summary>
    [Parameter]
    public Boolean ShowSuccess { get; set; }

    #region Private
    /// <summary>
    /// Div class
    /// </summary>
    private String _style => ShowSuccess ? "" : "icon-wrapper-fail";

    /// <summary>
    /// Icon class
    /// </summary>
    private String _icon => ShowSuccess ? "bi-check" : "bi-x";

    #endregion
}
