/*
 * Renders a settings page where the user picks a tunnel domain, a log level and a tunnel switch,
 * and saves those choices into the app settings. On start it loads the saved values from
 * configuration and the licence data from the S3 API context. If both a domain and a licence
 * number exist, it asks the tunnel service how the domain is registered, and UpdateState turns the
 * answer into the subheader and status texts. Every domain edit runs VerifyDomainAsync, which sets
 * the submit button, the field icons and the validation messages. Submit verifies again, registers
 * a valid domain, and writes the settings. The model, the EditContext with its message store, and
 * the flag fields are shared between these handlers and read back by the render tree.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using DataAnnotatedModelValidations;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Sollaren.S3Api.Components.Layout;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Extensions;
using Sollaren.S3Api.Resources.Pages;
using Sollaren.S3Api.Services;

namespace Sollaren.S3Api.Components.Pages;

// Inside the namespace, so the model type is found before 012's namespace TunnelClient.
using Sollaren.Tunnel.Definition.Models.Controller;

/// <summary>
/// Access goes through the named authorization policy, and the page answers at the root route.
/// </summary>
[Authorize(Policy = "LocalHostOnlyPolicy")]
[Microsoft.AspNetCore.Components.Route("/")]
public class Welcome : BasePage
{
    /// <summary>
    /// Form model bound to the page's EditContext; the render tree's inputs write into it through
    /// their change callbacks, and ApplyChanges reads it back when saving.
    /// </summary>
    public class WelcomePageModel
    {
        public string Domain { get; set; }

        [Required]
        public LogLevel LogLevel { get; set; }

        public bool IsLicensed { get; set; }
        
        public bool TunnelEnabled { get; set; }
        
        public string LicenseNo { get; set; }
    }

    /// <summary>
    /// Fixed suffix shown after the entered label in the input, in the preview line and in the
    /// registered subheader.
    /// </summary>
    private const string DomainSuffix = "api.tunnel.example";
    /// <summary>
    /// Configuration paths and keys: the log level lives at Logging:LogLevel:Default, and the
    /// tunnel domain and switch live under TunnelClientConfig as ClientId and Enabled; the same
    /// constants are used for reading in OnInitializedAsync and for writing in ApplyChanges.
    /// </summary>
    private const string LoggingConfigPath = "Logging:LogLevel";
    private const string TunnelClientConfigPath = "TunnelClientConfig";
    private const string ClientId = "ClientId";
    private const string Enabled = "Enabled";
    private const string Default = "Default";
    
    private string _subheader;

    /// <summary>
    /// Starts true so the button can be used before any verification has run; after that, each
    /// verification's result overwrites it.
    /// </summary>
    private bool _canSubmit = true;
    private bool _showDomainIcon;
    private bool _showDomainErrorIcon;

    /// <summary>
    /// Text shown after the registration-state label; UpdateState sets it, and VerifyDomainAsync
    /// blanks it at the start of each check.
    /// </summary>
    private string _domainRegistrationState;
    
    private bool _domainVerificationInProgress;
    /// <summary>
    /// One token source per verification; a new edit cancels the previous one before replacing it.
    /// </summary>
    private CancellationTokenSource _verifyEnteredDomainCts;

    private DomainInputField _domainInputField;
    private EditContext _editContext;
    /// <summary>
    /// Custom message store attached to _editContext, so its entries show in the ValidationMessage
    /// components and are read by UpdateState for the error icon.
    /// </summary>
    private ValidationMessageStore _validationMessages;

    private WelcomePageModel _model = new();

    /// <summary>
    /// Preview value: with Domain "shop" the DomainResult text is formatted with "shop" and the
    /// suffix; with an empty or blank domain, the localized YourDomain text takes its place.
    /// </summary>
    private string RequiredDomain => string.IsNullOrWhiteSpace(_model.Domain) 
        ? Localizer.GetString("YourDomain") 
        : _model.Domain;

    private string _tunnelServerUrl => Configuration.GetSection(TunnelClientConfigPath).GetValue<string>("TunnelServerUrl");

    [Inject] private TunnelClientService TunnelClient { get; set; }
    [Inject] private IStringLocalizer<WelcomePage> Localizer { get; set; }
    [Inject] private IMonS3ApiContext MonS3ApiContext { get; set; }
    [Inject] private IConfiguration Configuration { get; set; }
    [Inject] private IWebHostEnvironment HostEnvironment { get; set; }
    [Inject] private ILogger<Welcome> Logger { get; set; }

    /// <summary>
    /// The numeric sequence arguments must stay fixed literals and unique within each builder,
    /// because Blazor's diffing matches elements by them across renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(titleBuilder =>
        {
            titleBuilder.AddContent(2, "Welcome");
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\r\n\r\n");

        builder.OpenComponent<PageSubheader>(4);
        builder.AddComponentParameter(5, "Text", _subheader);
        builder.CloseComponent();
        builder.AddMarkupContent(6, "\r\n\r\n");

        builder.OpenComponent<Container>(7);
        builder.AddAttribute(8, "ChildContent", (RenderFragment)(containerBuilder =>
        {
            containerBuilder.OpenElement(9, "h4");
            containerBuilder.AddAttribute(10, "class", "my-5 text-center");
            containerBuilder.AddAttribute(11, "b-7sduojqjtn");
            containerBuilder.AddContent(12, Localizer["SettingsHeader"].Value);
            containerBuilder.CloseElement();
            containerBuilder.AddMarkupContent(13, "\r\n\r\n    ");

            containerBuilder.OpenComponent<EditForm>(14);
            containerBuilder.AddComponentParameter(15, "EditContext", _editContext);
            // OnSubmit, unlike OnValidSubmit, runs SubmitAsync without first validating the form,
            // so validity is decided by VerifyDomainAsync inside ApplyChanges.
            containerBuilder.AddComponentParameter(16, "OnSubmit", EventCallback.Factory.Create<EditContext>(this, new Func<Task>(SubmitAsync)));
            containerBuilder.AddAttribute(17, "ChildContent", (RenderFragment<EditContext>)(context => formBuilder =>
            {
                formBuilder.OpenComponent<DataAnnotationsValidator>(18);
                formBuilder.CloseComponent();
                formBuilder.AddMarkupContent(19, "\r\n        ");
                formBuilder.OpenComponent<AntiforgeryToken>(20);
                formBuilder.CloseComponent();
                formBuilder.AddMarkupContent(21, "\r\n\r\n        ");

                formBuilder.OpenElement(22, "div");
                formBuilder.AddAttribute(23, "class", "row mb-5");
                formBuilder.AddAttribute(24, "b-7sduojqjtn");
                formBuilder.AddMarkupContent(25, "<div class=\"col-0 col-xl-3 col-lg-2\" b-7sduojqjtn></div>\r\n            ");

                formBuilder.OpenElement(26, "div");
                formBuilder.AddAttribute(27, "class", "col-12 col-xl-6 col-lg-8");
                formBuilder.AddAttribute(28, "b-7sduojqjtn");

                // Domain
                formBuilder.OpenElement(29, "div");
                formBuilder.AddAttribute(30, "class", "mb-3");
                formBuilder.AddAttribute(31, "b-7sduojqjtn");
                formBuilder.OpenComponent<DomainInputField>(32);
                formBuilder.AddComponentParameter(33, "ShowIcon", _showDomainIcon);
                formBuilder.AddComponentParameter(34, "ShowError", _showDomainErrorIcon);
                formBuilder.AddComponentParameter(35, "DomainSuffix", DomainSuffix);
                formBuilder.AddComponentParameter(36, "PlaceHolder", Localizer["DomainInputPlaceholder"].Value);
                // IsNotBusy and IsBusy come from the base page and lock the inputs while a wrapped
                // operation runs.
                formBuilder.AddComponentParameter(37, "IsEnabled", IsNotBusy);
                formBuilder.AddComponentParameter(38, "Text", _model.Domain);
                // Every keystroke-level change stores the value first and then verifies it, so the
                // check always sees the new text; each call cancels the check started by the
                // previous edit.
                formBuilder.AddComponentParameter(39, "TextChanged", EventCallback.Factory.Create<string>(this, async value =>
                {
                    _model.Domain = value;
                    await DomainChangedAsync();
                }));
                formBuilder.AddComponentReferenceCapture(40, value => _domainInputField = (DomainInputField)value);
                formBuilder.CloseComponent();
                formBuilder.AddMarkupContent(41, "\r\n                    ");
                formBuilder.OpenComponent<ValidationMessage<string>>(42);
                // Shows the messages that VerifyDomainAsync adds to _validationMessages for the
                // Domain field.
                formBuilder.AddComponentParameter(43, "For", (Expression<Func<string>>)(() => _model.Domain));
                formBuilder.AddAttribute(44, "class", "validation-message rounded-pill px-4 py-1 mt-1");
                formBuilder.CloseComponent();

                // Shown only while ProcessDomainVerificationAsync has its flag set.
                if (_domainVerificationInProgress)
                {
                    formBuilder.OpenElement(45, "div");
                    formBuilder.AddAttribute(46, "class", "domain-verification-message rounded-pill px-4 py-1 mt-1");
                    formBuilder.AddAttribute(47, "b-7sduojqjtn");
                    formBuilder.AddContent(48, Localizer["DomainCheckInProgress"].Value);
                    formBuilder.CloseElement();
                }

                formBuilder.OpenElement(49, "div");
                formBuilder.AddAttribute(50, "class", "ms-3 mt-1");
                formBuilder.AddAttribute(51, "b-7sduojqjtn");
                formBuilder.OpenElement(52, "p");
                formBuilder.AddAttribute(53, "class", "domainTemplate m-0");
                formBuilder.AddAttribute(54, "b-7sduojqjtn");
                formBuilder.AddContent(55, string.Format(Localizer["DomainResult"].Value, RequiredDomain, DomainSuffix));
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(56, "\r\n\r\n                        ");
                formBuilder.OpenElement(57, "p");
                formBuilder.AddAttribute(58, "class", "domainRegistrationState m-0 mt-1");
                formBuilder.AddAttribute(59, "b-7sduojqjtn");
                formBuilder.AddContent(60, Localizer["DomainRegistrationState"].Value);
                formBuilder.AddContent(61, ": ");
                formBuilder.AddContent(62, _domainRegistrationState);
                formBuilder.CloseElement();
                formBuilder.CloseElement();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(63, "\r\n\r\n                ");

                // Log level
                formBuilder.OpenElement(64, "div");
                formBuilder.AddAttribute(65, "class", "my-4");
                formBuilder.AddAttribute(66, "b-7sduojqjtn");
                formBuilder.OpenComponent<LogLevelSelectField>(67);
                formBuilder.AddComponentParameter(68, "Title", Localizer["LogLevel"].Value);
                formBuilder.AddComponentParameter(69, "IsEnabled", IsNotBusy);
                formBuilder.AddComponentParameter(70, "SelectedItem", _model.LogLevel);
                formBuilder.AddComponentParameter(71, "SelectedItemChanged", EventCallback.Factory.Create<LogLevel>(this, value =>
                {
                    _model.LogLevel = value;
                }));
                formBuilder.CloseComponent();
                formBuilder.AddMarkupContent(72, "\r\n                    ");
                formBuilder.OpenComponent<ValidationMessage<LogLevel>>(73);
                formBuilder.AddComponentParameter(74, "For", (Expression<Func<LogLevel>>)(() => _model.LogLevel));
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(75, "\r\n\r\n                ");

                // Licence
                formBuilder.OpenElement(76, "div");
                formBuilder.AddAttribute(77, "class", "my-4");
                formBuilder.AddAttribute(78, "b-7sduojqjtn");
                formBuilder.OpenComponent<AppSwitchField>(79);
                formBuilder.AddComponentParameter(80, "Text", Localizer["IsLicensed"].Value);
                // Always disabled: the licence flag is only displayed, and its value comes from
                // MonS3ApiContext during initialization.
                formBuilder.AddComponentParameter(81, "IsEnabled", false);
                formBuilder.AddComponentParameter(82, "IsChecked", _model.IsLicensed);
                formBuilder.AddComponentParameter(83, "IsCheckedChanged", EventCallback.Factory.Create<bool>(this, value =>
                {
                    _model.IsLicensed = value;
                }));
                formBuilder.CloseComponent();
                formBuilder.AddMarkupContent(84, "\r\n\r\n                    ");
                formBuilder.OpenElement(85, "p");
                formBuilder.AddAttribute(86, "class", "licencingNumber mt-2");
                formBuilder.AddAttribute(87, "b-7sduojqjtn");
                formBuilder.AddContent(88, Localizer["LicenseNumber"].Value);
                formBuilder.AddContent(89, ": ");
                formBuilder.AddContent(90, _model.LicenseNo);
                formBuilder.CloseElement();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(91, "\r\n\r\n                ");

                // Tunnel
                formBuilder.OpenElement(92, "div");
                formBuilder.AddAttribute(93, "class", "my-4");
                formBuilder.AddAttribute(94, "b-7sduojqjtn");
                formBuilder.OpenComponent<AppSwitchField>(95);
                formBuilder.AddComponentParameter(96, "Text", Localizer["TunnelEnabled"].Value);
                formBuilder.AddComponentParameter(97, "IsEnabled", IsNotBusy);
                formBuilder.AddComponentParameter(98, "IsChecked", _model.TunnelEnabled);
                formBuilder.AddComponentParameter(99, "IsCheckedChanged", EventCallback.Factory.Create<bool>(this, value =>
                {
                    _model.TunnelEnabled = value;
                }));
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(100, "\r\n\r\n                ");

                // Submit
                formBuilder.OpenElement(101, "div");
                formBuilder.AddAttribute(102, "class", "d-flex justify-content-center my-4");
                formBuilder.AddAttribute(103, "b-7sduojqjtn");
                formBuilder.OpenComponent<AppButton>(104);
                // Enabled according to the result of the latest domain verification, not by the
                // busy state.
                formBuilder.AddComponentParameter(105, "IsEnabled", _canSubmit);
                formBuilder.AddAttribute(106, "ChildContent", (RenderFragment)(buttonBuilder =>
                {
                    // Spinner appears inside the button while the base page reports a running
                    // operation.
                    if (IsBusy)
                    {
                        buttonBuilder.AddMarkupContent(107, "<span class=\"spinner-border spinner-border-sm me-2\" role=\"status\" b-7sduojqjtn></span>");
                    }

                    buttonBuilder.OpenElement(108, "span");
                    buttonBuilder.AddAttribute(109, "b-7sduojqjtn");
                    buttonBuilder.AddContent(110, Localizer["Submit"].Value);
                    buttonBuilder.CloseElement();
                }));
                formBuilder.CloseComponent();
                formBuilder.CloseElement();

                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(111, "\r\n            <div class=\"col-0 col-xl-3 col-lg-2\" b-7sduojqjtn></div>");
                formBuilder.CloseElement();
            }));
            containerBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(112, "\r\n\r\n");

        builder.OpenComponent<PageAnotherLinks>(113);
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        // The EditContext and its message store are created before the first render, since the
        // form and UpdateState both need them.
        _editContext = new EditContext(_model);
        _validationMessages = new ValidationMessageStore(_editContext);

        var tunnelSettingsSection = Configuration.GetSection(TunnelClientConfigPath);
        var savedTunnelEnabled = tunnelSettingsSection.GetValue<bool>(Enabled);
        var savedDomain = tunnelSettingsSection.GetValue<string>(ClientId);
        var savedLogLevel = Configuration.GetSection(LoggingConfigPath).GetValue<string>(Default);

        _model.Domain = savedDomain;

        // A missing or unparsable saved value leaves LogLevel at its default, Trace; numeric text
        // such as "2" also parses, giving Information.
        if (Enum.TryParse(savedLogLevel, out LogLevel level))
        {
            _model.LogLevel = level;
        }
        
        _model.IsLicensed = MonS3ApiContext.IsS3ApiLicence;
        _model.LicenseNo = MonS3ApiContext.LicenceNo;
        _model.TunnelEnabled = savedTunnelEnabled;
        
        // With no saved domain, the page shows the unregistered state. With a domain but no
        // licence number, neither branch runs, so the subheader and state stay unset.
        if (string.IsNullOrWhiteSpace(_model.Domain))
        {
            UpdateState(false, false);
        }
        else if (!string.IsNullOrWhiteSpace(_model.LicenseNo))
        {
            try
            {
                // Uses CancellationToken.None, so later domain edits cannot cancel this initial
                // lookup. A failure is only logged, and the texts stay unset.
                var (isAlreadyRegistered, registeredByAnotherClient) = await TunnelClient
                    .GetClientDomainInfoAsync(_model.Domain, _model.LicenseNo, CancellationToken.None);
                
                UpdateState(isAlreadyRegistered, registeredByAnotherClient);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "OnInitializedAsync, Cannot get client domain info");
            }
        }
        
        await base.OnInitializedAsync();
    }

    /// <summary>
    /// Logs the submitted values, clears every stored message, and leaves the rest to ApplyChanges,
    /// whose verification may add messages again.
    /// </summary>
    private async Task SubmitAsync()
    {
        Logger.LogInformation($"Domain: {_model.Domain}");
        Logger.LogInformation($"LogLevel: {_model.LogLevel}");
        Logger.LogInformation($"IsLicenced: {_model.IsLicensed}");
        Logger.LogInformation($"TunnelEnabled: {_model.TunnelEnabled}");
        Logger.LogInformation($"LicenseNo: {_model.LicenseNo}");

        _validationMessages.Clear();
        await ApplyChanges();
    }

    /// <summary>
    /// Collects (section path, key, value) tuples for UpdateAppSettings. The log level is always
    /// written; the domain and Enabled are added only when the domain passes verification. Any
    /// exception, including one from registration, is logged and stops the save, so nothing is
    /// written in that case.
    /// </summary>
    private async Task ApplyChanges()
    {
        try
        {
            var appSettings = new List<(string, string, object)>()
            {
                ( LoggingConfigPath, Default, _model.LogLevel.ToString() )
            };

            var isDomainValid = await VerifyDomainAsync();

            if (isDomainValid)
            {
                // Registers the domain as ClientId, with the licence number as ClientAppId; the
                // returned flag tells whether registration succeeded.
                var result = await TunnelClient.RegisterClientAsync(new TunnelClient()
                {
                    ClientId = _model.Domain,
                    ClientAppId = _model.LicenseNo
                });
                
                appSettings.Add((TunnelClientConfigPath, ClientId, _model.Domain));
                // Non-short-circuit OR: Enabled is saved as true when the switch is on or
                // registration succeeded, e.g. switch off with result true gives true.
                appSettings.Add((TunnelClientConfigPath, Enabled, (_model.TunnelEnabled | result)));

                // Registration success shows the registered texts; failure shows the unregistered
                // ones, and an owner conflict is not reported here.
                UpdateState(result, false);
            }

            Configuration.UpdateAppSettings(HostEnvironment.IsProduction(), appSettings.ToArray());
            
            Logger.LogInformation("S3 Api settings saved");
        }
        catch (Exception ex)
        {
            Logger.LogError(ex, "S3 Api settings save error");
        }
    }

    /// <summary>
    /// Maps lookup flags to the subheader and state texts; another client's ownership wins over
    /// already registered, so (true, true) shows DomainRegisteredByAnotherClient.
    /// </summary>
    private void UpdateState(bool isAlreadyRegistered, bool isRegisteredByAnotherClient)
    {
        if (isRegisteredByAnotherClient)
        {
            _subheader = Localizer.GetString("WelcomeSubHeader");
            _domainRegistrationState = Localizer.GetString("DomainRegisteredByAnotherClient");
        }
        else if (isAlreadyRegistered)
        {
            // The registered subheader is formatted with the current domain and the suffix.
            _subheader = string.Format(Localizer.GetString("WelcomeSubHeaderRegistered"), _model.Domain, DomainSuffix);
            _domainRegistrationState = Localizer.GetString("DomainRegistered");
        }
        else
        {
            _subheader = Localizer.GetString("WelcomeSubHeader");
            _domainRegistrationState = Localizer.GetString("DomainUnregistered");
        }
        
        // The error icon follows whether the message store holds any Domain message at this
        // moment, so during initialization, before any verification, it is false.
        _showDomainErrorIcon = _editContext.GetValidationMessages(_editContext.Field(nameof(_model.Domain))).Any();
    }
    
    /// <summary>
    /// Hides the success icon until the new value has been checked.
    /// </summary>
    private Task DomainChangedAsync()
    {
        _showDomainIcon = false;
        
        return VerifyDomainAsync();
    }

    /// <summary>
    /// Runs the check inside the base page's busy wrapper and the verification-flag wrapper. It
    /// returns true only when the domain matches the allowed characters and, for a licensed install
    /// with a licence number, the lookup does not report another owner. Examples: "my-shop" with a
    /// lookup answer of (false, false) gives true, and "my_shop" fails on the underscore. Every
    /// return also stores the result in _canSubmit and _showDomainIcon.
    /// </summary>
    private Task<bool> VerifyDomainAsync()
    {
        return ProcessBusyAsync(() =>
        {
            return ProcessDomainVerificationAsync(async () =>
            {
                try
                {
                    // Cancels the previous check's token. The empty catch ignores any exception
                    // from Cancel so that the new check can still start.
                    _verifyEnteredDomainCts?.Cancel();
                }
                catch { }
                
                _verifyEnteredDomainCts = new CancellationTokenSource();
                // The status text is cleared here and only refilled by UpdateState on
                // initialization or submit, so it stays blank after an edit.
                _domainRegistrationState = "";
                
                try
                {
                    var fieldIdentifier = _editContext.Field(nameof(_model.Domain));
                    // The licence values are read before the await, so the lookup uses the values
                    // present when the check began.
                    string licenseNo = _model.LicenseNo;
                    bool isLicensed = _model.IsLicensed;

                    _validationMessages.Clear(fieldIdentifier);

                    // Letters, digits and hyphens only, with at least one character, so an empty
                    // or blank domain fails here with DomainInvalidFormat.
                    if (!Regex.IsMatch(_model.Domain, @"^[a-zA-Z0-9\-]+$"))
                    {
                        _validationMessages.Add(fieldIdentifier, Localizer.GetString("DomainInvalidFormat"));
                        return _canSubmit = _showDomainIcon = false;
                    }
                    
                    _validationMessages.Clear(fieldIdentifier);

                    if (isLicensed && 
                        !string.IsNullOrWhiteSpace(_model.Domain) && 
                        !string.IsNullOrWhiteSpace(licenseNo))
                    {
                        var (isAlreadyRegistered, isRegisteredByAnotherClient) = await TunnelClient
                            .GetClientDomainInfoAsync(_model.Domain, licenseNo, _verifyEnteredDomainCts.Token);

                        if (isRegisteredByAnotherClient)
                        {
                            _validationMessages.Add(fieldIdentifier, Localizer.GetString("DomainRegisteredByAnotherClient"));
                            return _canSubmit = _showDomainIcon = false;
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(_model.Domain))
                    {
                        _validationMessages.Add(fieldIdentifier, Localizer.GetString("DomainCannotVerify"));
                        return _canSubmit = _showDomainIcon = false;
                    }
                    
                    return _canSubmit = _showDomainIcon = true;
                }
                catch(OperationCanceledException) { }
                catch (Exception ex)
                {
                    Logger.LogError(ex, "VerifyDomainAsync, Unexpected error occured");
                }
            
                // Only the cancel and error paths reach this re-render; the other paths return
                // earlier and rely on the event callback's own render.
                StateHasChanged();

                return _canSubmit = _showDomainIcon = false;
            });

        });
    }

    /// <summary>
    /// Sets the in-progress flag for the render tree while the operation runs, and resets it in
    /// finally, so a thrown exception cannot leave the message showing.
    /// </summary>
    private async Task<T> ProcessDomainVerificationAsync<T>(Func<Task<T>> asyncOperation)
    {
        try
        {
            _domainVerificationInProgress = true;

            return await asyncOperation();
        }
        finally
        {
            _domainVerificationInProgress = false;
        }
    }
}
